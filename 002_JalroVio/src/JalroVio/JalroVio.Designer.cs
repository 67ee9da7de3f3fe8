using System;
using System.Collections.Generic;

namespace JalroVio
{
    public partial class JalroVio : System.Windows.Forms.Form
    {
        /// <summary>
        /// Both book grids share one binding source and selection handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(JalroVio));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Panel_Top = new System.Windows.Forms.Panel();
            this.Label_BookInfo_Start = new System.Windows.Forms.Label();
            this.Label_BookInfo_End = new System.Windows.Forms.Label();
            this.Panel_Timer = new System.Windows.Forms.Panel();
            this.Label_TimerTitle = new System.Windows.Forms.Label();
            this.DataGridView_Timer = new System.Windows.Forms.DataGridView();
            this.Column_Timer_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Timer_Icon = new System.Windows.Forms.DataGridViewImageColumn();
            this.Column_Timer_Title = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Timer_Duration = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BindingSource_Timer = new System.Windows.Forms.BindingSource(this.components);
            this.Panel_TimerLine = new System.Windows.Forms.Panel();
            this.Button_TimerClose = new System.Windows.Forms.Button();
            this.Panel_Bookmark = new System.Windows.Forms.Panel();
            this.Label_BookmarkTitle = new System.Windows.Forms.Label();
            this.DataGridView_Bookmark = new System.Windows.Forms.DataGridView();
            this.Column_Bookmark_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Bookmark_BookID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Bookmark_ChapterID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Bookmark_Icon = new System.Windows.Forms.DataGridViewImageColumn();
            this.Column_Bookmark_Time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Bookmark_Chapter = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Bookmark_Title = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BindingSource_Bookmark = new System.Windows.Forms.BindingSource(this.components);
            this.Panel_BookmarkLine = new System.Windows.Forms.Panel();
            this.Button_BookmarkClose = new System.Windows.Forms.Button();
            this.Panel_Chapter = new System.Windows.Forms.Panel();
            this.DataGridview_ChapterList = new System.Windows.Forms.DataGridView();
            this.Column_DGV_ChapterList_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_DGV_ChapterList_ChapterName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_DGV_ChapterList_BookID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_DGV_ChapterList_Path = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_DGV_ChapterList_speechTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_DGV_ChapterList_Position = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BindingSource_Chapter_DataSource = new System.Windows.Forms.BindingSource(this.components);
            this.Panel_ChapterLine = new System.Windows.Forms.Panel();
            this.Label_ChapterTitle = new System.Windows.Forms.Label();
            this.Button_ChapterClose = new System.Windows.Forms.Button();
            this.DataGridView_BookList = new System.Windows.Forms.DataGridView();
            this.Column_BookList_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_BookList_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BindingSource_Book_DataSource = new System.Windows.Forms.BindingSource(this.components);
            this.TrackBar_Volume = new ComponentFactory.Krypton.Toolkit.KryptonTrackBar();
            this.TrackBar_Position = new ComponentFactory.Krypton.Toolkit.KryptonTrackBar();
            this.Panel_Music = new System.Windows.Forms.Panel();
            this.TextBox_ChapterName = new System.Windows.Forms.TextBox();
            this.PictureBox_Bookmarks = new System.Windows.Forms.PictureBox();
            this.PictureBox_Previous = new System.Windows.Forms.PictureBox();
            this.PictureBox_SlideBackward = new System.Windows.Forms.PictureBox();
            this.PictureBox_Music_Stop = new System.Windows.Forms.PictureBox();
            this.PictureBox_Music_Pause = new System.Windows.Forms.PictureBox();
            this.PictureBox_Music_Play = new System.Windows.Forms.PictureBox();
            this.PictureBox_Timer = new System.Windows.Forms.PictureBox();
            this.PictureBox_Next = new System.Windows.Forms.PictureBox();
            this.PictureBox_SlideForward = new System.Windows.Forms.PictureBox();
            this.PictureBox_AddBookmark = new System.Windows.Forms.PictureBox();
            this.Panel_Mini_Timer = new System.Windows.Forms.Panel();
            this.Button_MiniPanelHide = new System.Windows.Forms.Button();
            this.Panel_TimerSeparator = new System.Windows.Forms.Panel();
            this.Label_TimerEnd = new System.Windows.Forms.Label();
            this.Label_TimerStart = new System.Windows.Forms.Label();
            this.Label_PeriodEnd = new System.Windows.Forms.Label();
            this.Label_PeriodStart = new System.Windows.Forms.Label();
            this.Label_PlayTimer = new System.Windows.Forms.Label();
            this.ProgressBarEx_Period = new Seslenen.Controls.ProgressBarEx();
            this.ProgressBarEx_BookInfo_TimingProgress = new Seslenen.Controls.ProgressBarEx();
            this.Label_PeriodTime = new System.Windows.Forms.Label();
            this.PictureBox_TimerStart = new System.Windows.Forms.PictureBox();
            this.PictureBox_TimerStop = new System.Windows.Forms.PictureBox();
            this.KryptonWrapLabel_BookDesc = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.Timer_Book_Period_Timing = new System.Windows.Forms.Timer(this.components);
            this.Label_NoBook = new System.Windows.Forms.Label();
            this.DataGridViewImageColumn_1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.DataGridViewImageColumn_2 = new System.Windows.Forms.DataGridViewImageColumn();
            this.PictureBox_Logo = new System.Windows.Forms.PictureBox();
            this.PictureBox_BookCover = new FilePictureBox();
            this.PictureBox_Minimize = new System.Windows.Forms.PictureBox();
            this.PictureBox_Close = new System.Windows.Forms.PictureBox();
            this.TabControl1 = new System.Windows.Forms.TabControl();
            this.TabPage1 = new System.Windows.Forms.TabPage();
            this.TabPage2 = new System.Windows.Forms.TabPage();
            this.DataGridView_AddBook = new System.Windows.Forms.DataGridView();
            this.Column_AddBook_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_AddBook_Path = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Button_AddBook_Ok = new System.Windows.Forms.Button();
            this.Button_AddBook_Cancel = new System.Windows.Forms.Button();
            this.Label_AddbookTitle = new System.Windows.Forms.Label();
            this.BindingSource_Chapter = new System.Windows.Forms.BindingSource(this.components);
            this.Label_Header = new System.Windows.Forms.Label();
            this.Panel_Timer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView_Timer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource_Timer)).BeginInit();
            this.Panel_Bookmark.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView_Bookmark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource_Bookmark)).BeginInit();
            this.Panel_Chapter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridview_ChapterList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource_Chapter_DataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView_BookList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource_Book_DataSource)).BeginInit();
            this.Panel_Music.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_Bookmarks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_Previous)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_SlideBackward)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_Music_Stop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_Music_Pause)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_Music_Play)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_Timer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_Next)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_SlideForward)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_AddBookmark)).BeginInit();
            this.Panel_Mini_Timer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_TimerStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_TimerStop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_Logo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_BookCover)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_Minimize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_Close)).BeginInit();
            this.TabControl1.SuspendLayout();
            this.TabPage1.SuspendLayout();
            this.TabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView_AddBook)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource_Chapter)).BeginInit();
            this.SuspendLayout();
            // 
            // Panel_Top
            // 
            this.Panel_Top.BackColor = System.Drawing.Color.Gainsboro;
            this.Panel_Top.Location = new System.Drawing.Point(0, 81);
            this.Panel_Top.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Panel_Top.Name = "";
            this.Panel_Top.Size = new System.Drawing.Size(1000, 1);
            this.Panel_Top.TabIndex = 4;
            // 
            // Label_BookInfo_Start
            // 
            this.Label_BookInfo_Start.Location = new System.Drawing.Point(3, 33);
            this.Label_BookInfo_Start.Name = "";
            this.Label_BookInfo_Start.Size = new System.Drawing.Size(64, 20);
            this.Label_BookInfo_Start.TabIndex = 1;
            this.Label_BookInfo_Start.Text = "";
            // 
            // Label_BookInfo_End
            // 
            this.Label_BookInfo_End.Location = new System.Drawing.Point(275, 33);
            this.Label_BookInfo_End.Name = "";
            this.Label_BookInfo_End.Size = new System.Drawing.Size(64, 20);
            this.Label_BookInfo_End.TabIndex = 3;
            this.Label_BookInfo_End.Text = "";
            this.Label_BookInfo_End.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // Panel_Timer
            // 
            this.Panel_Timer.BackColor = System.Drawing.Color.White;
            this.Panel_Timer.Controls.Add(this.Label_TimerTitle);
            this.Panel_Timer.Controls.Add(this.DataGridView_Timer);
            this.Panel_Timer.Controls.Add(this.Panel_TimerLine);
            this.Panel_Timer.Controls.Add(this.Button_TimerClose);
            this.Panel_Timer.Location = new System.Drawing.Point(12, 356);
            this.Panel_Timer.Name = "";
            this.Panel_Timer.Size = new System.Drawing.Size(625, 448);
            this.Panel_Timer.TabIndex = 27;
            this.Panel_Timer.Visible = false;
            // 
            // Label_TimerTitle
            // 
            this.Label_TimerTitle.BackColor = System.Drawing.Color.LightGray;
            this.Label_TimerTitle.Font = new System.Drawing.Font("", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Label_TimerTitle.ForeColor = System.Drawing.Color.SkyBlue;
            this.Label_TimerTitle.Location = new System.Drawing.Point(2, 2);
            this.Label_TimerTitle.Name = "";
            this.Label_TimerTitle.Padding = new System.Windows.Forms.Padding(10);
            this.Label_TimerTitle.Size = new System.Drawing.Size(623, 67);
            this.Label_TimerTitle.TabIndex = 28;
            this.Label_TimerTitle.Text = "";
            this.Label_TimerTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // DataGridView_Timer
            // 
            this.DataGridView_Timer.AllowUserToAddRows = false;
            this.DataGridView_Timer.AllowUserToDeleteRows = false;
            this.DataGridView_Timer.AllowUserToResizeRows = false;
            this.DataGridView_Timer.BackgroundColor = System.Drawing.Color.White;
            this.DataGridView_Timer.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DataGridView_Timer.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.DataGridView_Timer.ColumnHeadersHeight = 34;
            this.DataGridView_Timer.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DataGridView_Timer.ColumnHeadersVisible = false;
            this.DataGridView_Timer.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_Timer_ID,
            this.Column_Timer_Icon,
            this.Column_Timer_Title,
            this.Column_Timer_Duration});
            this.DataGridView_Timer.DataSource = this.BindingSource_Timer;
            this.DataGridView_Timer.GridColor = System.Drawing.Color.White;
            this.DataGridView_Timer.Location = new System.Drawing.Point(4, 79);
            this.DataGridView_Timer.MultiSelect = false;
            this.DataGridView_Timer.Name = "";
            this.DataGridView_Timer.ReadOnly = true;
            this.DataGridView_Timer.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DataGridView_Timer.RowHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DataGridView_Timer.RowHeadersVisible = false;
            this.DataGridView_Timer.RowHeadersWidth = 25;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Gray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DimGray;
            this.DataGridView_Timer.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.DataGridView_Timer.RowTemplate.Height = 45;
            this.DataGridView_Timer.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DataGridView_Timer.Size = new System.Drawing.Size(618, 336);
            this.DataGridView_Timer.TabIndex = 30;
            this.DataGridView_Timer.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView_Timer_CellClick);
            this.DataGridView_Timer.KeyDown += new System.Windows.Forms.KeyEventHandler(this.JalroVio_KeyDown);
            // 
            // Column_Timer_ID
            // 
            this.Column_Timer_ID.DataPropertyName = "";
            this.Column_Timer_ID.HeaderText = "";
            this.Column_Timer_ID.MinimumWidth = 8;
            this.Column_Timer_ID.Name = "";
            this.Column_Timer_ID.ReadOnly = true;
            this.Column_Timer_ID.Visible = false;
            this.Column_Timer_ID.Width = 150;
            // 
            // Column_Timer_Icon
            // 
            this.Column_Timer_Icon.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column_Timer_Icon.FillWeight = 5F;
            this.Column_Timer_Icon.HeaderText = "";
            this.Column_Timer_Icon.Image = global::JalroVio.Properties.Resources.TimerListIcon;
            this.Column_Timer_Icon.MinimumWidth = 50;
            this.Column_Timer_Icon.Name = "";
            this.Column_Timer_Icon.ReadOnly = true;
            // 
            // Column_Timer_Title
            // 
            this.Column_Timer_Title.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column_Timer_Title.DataPropertyName = "";
            this.Column_Timer_Title.FillWeight = 95F;
            this.Column_Timer_Title.HeaderText = "";
            this.Column_Timer_Title.MinimumWidth = 8;
            this.Column_Timer_Title.Name = "";
            this.Column_Timer_Title.ReadOnly = true;
            // 
            // Column_Timer_Duration
            // 
            this.Column_Timer_Duration.DataPropertyName = "";
            this.Column_Timer_Duration.HeaderText = "";
            this.Column_Timer_Duration.MinimumWidth = 8;
            this.Column_Timer_Duration.Name = "";
            this.Column_Timer_Duration.ReadOnly = true;
            this.Column_Timer_Duration.Visible = false;
            this.Column_Timer_Duration.Width = 150;
            // 
            // BindingSource_Timer
            // 
            this.BindingSource_Timer.DataSource = typeof(TimerInfoDTO);
            // 
            // Panel_TimerLine
            // 
            this.Panel_TimerLine.BackColor = System.Drawing.Color.Gainsboro;
            this.Panel_TimerLine.Location = new System.Drawing.Point(0, 70);
            this.Panel_TimerLine.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Panel_TimerLine.Name = "";
            this.Panel_TimerLine.Size = new System.Drawing.Size(650, 1);
            this.Panel_TimerLine.TabIndex = 29;
            // 
            // Button_TimerClose
            // 
            this.Button_TimerClose.Location = new System.Drawing.Point(-2, 421);
            this.Button_TimerClose.Name = "";
            this.Button_TimerClose.Size = new System.Drawing.Size(630, 28);
            this.Button_TimerClose.TabIndex = 0;
            this.Button_TimerClose.Text = "";
            this.Button_TimerClose.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.Button_TimerClose.UseVisualStyleBackColor = true;
            this.Button_TimerClose.Click += new System.EventHandler(this.Button_TimerClose_Click);
            this.Button_TimerClose.KeyDown += new System.Windows.Forms.KeyEventHandler(this.JalroVio_KeyDown);
            // 
            // Panel_Bookmark
            // 
            this.Panel_Bookmark.BackColor = System.Drawing.Color.White;
            this.Panel_Bookmark.Controls.Add(this.Label_BookmarkTitle);
            this.Panel_Bookmark.Controls.Add(this.DataGridView_Bookmark);
            this.Panel_Bookmark.Controls.Add(this.Panel_BookmarkLine);
            this.Panel_Bookmark.Controls.Add(this.Button_BookmarkClose);
            this.Panel_Bookmark.Location = new System.Drawing.Point(50, 312);
            this.Panel_Bookmark.Name = "";
            this.Panel_Bookmark.Size = new System.Drawing.Size(625, 448);
            this.Panel_Bookmark.TabIndex = 28;
            this.Panel_Bookmark.Visible = false;
            // 
            // Label_BookmarkTitle
            // 
            this.Label_BookmarkTitle.BackColor = System.Drawing.Color.LightGray;
            this.Label_BookmarkTitle.Font = new System.Drawing.Font("", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Label_BookmarkTitle.ForeColor = System.Drawing.Color.SkyBlue;
            this.Label_BookmarkTitle.Location = new System.Drawing.Point(2, 2);
            this.Label_BookmarkTitle.Name = "";
            this.Label_BookmarkTitle.Padding = new System.Windows.Forms.Padding(10);
            this.Label_BookmarkTitle.Size = new System.Drawing.Size(623, 67);
            this.Label_BookmarkTitle.TabIndex = 28;
            this.Label_BookmarkTitle.Text = "";
            this.Label_BookmarkTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // DataGridView_Bookmark
            // 
            this.DataGridView_Bookmark.AllowUserToAddRows = false;
            this.DataGridView_Bookmark.AllowUserToDeleteRows = false;
            this.DataGridView_Bookmark.AllowUserToResizeRows = false;
            this.DataGridView_Bookmark.BackgroundColor = System.Drawing.Color.White;
            this.DataGridView_Bookmark.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DataGridView_Bookmark.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.DataGridView_Bookmark.ColumnHeadersHeight = 34;
            this.DataGridView_Bookmark.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DataGridView_Bookmark.ColumnHeadersVisible = false;
            this.DataGridView_Bookmark.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_Bookmark_ID,
            this.Column_Bookmark_BookID,
            this.Column_Bookmark_ChapterID,
            this.Column_Bookmark_Icon,
            this.Column_Bookmark_Time,
            this.Column_Bookmark_Chapter,
            this.Column_Bookmark_Title});
            this.DataGridView_Bookmark.DataSource = this.BindingSource_Bookmark;
            this.DataGridView_Bookmark.GridColor = System.Drawing.Color.White;
            this.DataGridView_Bookmark.Location = new System.Drawing.Point(4, 79);
            this.DataGridView_Bookmark.Name = "";
            this.DataGridView_Bookmark.ReadOnly = true;
            this.DataGridView_Bookmark.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DataGridView_Bookmark.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DataGridView_Bookmark.RowHeadersVisible = false;
            this.DataGridView_Bookmark.RowHeadersWidth = 25;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Gray;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.DimGray;
            this.DataGridView_Bookmark.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.DataGridView_Bookmark.RowTemplate.Height = 45;
            this.DataGridView_Bookmark.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DataGridView_Bookmark.Size = new System.Drawing.Size(618, 336);
            this.DataGridView_Bookmark.TabIndex = 30;
            this.DataGridView_Bookmark.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView_Bookmark_CellClick);
            this.DataGridView_Bookmark.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView_Bookmark_CellDoubleClick);
            this.DataGridView_Bookmark.KeyDown += new System.Windows.Forms.KeyEventHandler(this.JalroVio_KeyDown);
            // 
            // Column_Bookmark_ID
            // 
            this.Column_Bookmark_ID.DataPropertyName = "";
            this.Column_Bookmark_ID.HeaderText = "";
            this.Column_Bookmark_ID.MinimumWidth = 8;
            this.Column_Bookmark_ID.Name = "";
            this.Column_Bookmark_ID.ReadOnly = true;
            this.Column_Bookmark_ID.Visible = false;
            this.Column_Bookmark_ID.Width = 150;
            // 
            // Column_Bookmark_BookID
            // 
            this.Column_Bookmark_BookID.DataPropertyName = "";
            this.Column_Bookmark_BookID.HeaderText = "";
            this.Column_Bookmark_BookID.MinimumWidth = 8;
            this.Column_Bookmark_BookID.Name = "";
            this.Column_Bookmark_BookID.ReadOnly = true;
            this.Column_Bookmark_BookID.Visible = false;
            this.Column_Bookmark_BookID.Width = 150;
            // 
            // Column_Bookmark_ChapterID
            // 
            this.Column_Bookmark_ChapterID.DataPropertyName = "";
            this.Column_Bookmark_ChapterID.HeaderText = "";
            this.Column_Bookmark_ChapterID.MinimumWidth = 8;
            this.Column_Bookmark_ChapterID.Name = "";
            this.Column_Bookmark_ChapterID.ReadOnly = true;
            this.Column_Bookmark_ChapterID.Visible = false;
            this.Column_Bookmark_ChapterID.Width = 150;
            // 
            // Column_Bookmark_Icon
            // 
            this.Column_Bookmark_Icon.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Column_Bookmark_Icon.FillWeight = 5F;
            this.Column_Bookmark_Icon.HeaderText = "";
            this.Column_Bookmark_Icon.Image = global::JalroVio.Properties.Resources.BookmarkListIcon;
            this.Column_Bookmark_Icon.MinimumWidth = 50;
            this.Column_Bookmark_Icon.Name = "";
            this.Column_Bookmark_Icon.ReadOnly = true;
            this.Column_Bookmark_Icon.Width = 50;
            // 
            // Column_Bookmark_Time
            // 
            this.Column_Bookmark_Time.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            this.Column_Bookmark_Time.DataPropertyName = "";
            this.Column_Bookmark_Time.FillWeight = 30F;
            this.Column_Bookmark_Time.HeaderText = "";
            this.Column_Bookmark_Time.MinimumWidth = 8;
            this.Column_Bookmark_Time.Name = "";
            this.Column_Bookmark_Time.ReadOnly = true;
            this.Column_Bookmark_Time.Width = 8;
            // 
            // Column_Bookmark_Chapter
            // 
            this.Column_Bookmark_Chapter.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column_Bookmark_Chapter.DataPropertyName = "";
            this.Column_Bookmark_Chapter.FillWeight = 45F;
            this.Column_Bookmark_Chapter.HeaderText = "";
            this.Column_Bookmark_Chapter.MinimumWidth = 8;
            this.Column_Bookmark_Chapter.Name = "";
            this.Column_Bookmark_Chapter.ReadOnly = true;
            // 
            // Column_Bookmark_Title
            // 
            this.Column_Bookmark_Title.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column_Bookmark_Title.DataPropertyName = "";
            this.Column_Bookmark_Title.FillWeight = 20F;
            this.Column_Bookmark_Title.HeaderText = "";
            this.Column_Bookmark_Title.MinimumWidth = 8;
            this.Column_Bookmark_Title.Name = "";
            this.Column_Bookmark_Title.ReadOnly = true;
            // 
            // BindingSource_Bookmark
            // 
            this.BindingSource_Bookmark.DataSource = typeof(BookmarkDTO);
            // 
            // Panel_BookmarkLine
            // 
            this.Panel_BookmarkLine.BackColor = System.Drawing.Color.Gainsboro;
            this.Panel_BookmarkLine.Location = new System.Drawing.Point(0, 70);
            this.Panel_BookmarkLine.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Panel_BookmarkLine.Name = "";
            this.Panel_BookmarkLine.Size = new System.Drawing.Size(650, 1);
            this.Panel_BookmarkLine.TabIndex = 29;
            // 
            // Button_BookmarkClose
            // 
            this.Button_BookmarkClose.Location = new System.Drawing.Point(-2, 421);
            this.Button_BookmarkClose.Name = "";
            this.Button_BookmarkClose.Size = new System.Drawing.Size(630, 28);
            this.Button_BookmarkClose.TabIndex = 0;
            this.Button_BookmarkClose.Text = "";
            this.Button_BookmarkClose.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.Button_BookmarkClose.UseVisualStyleBackColor = true;
            this.Button_BookmarkClose.Click += new System.EventHandler(this.Button_BookmarkClose_Click);
            this.Button_BookmarkClose.KeyDown += new System.Windows.Forms.KeyEventHandler(this.JalroVio_KeyDown);
            // 
            // Panel_Chapter
            // 
            this.Panel_Chapter.BackColor = System.Drawing.Color.White;
            this.Panel_Chapter.Controls.Add(this.DataGridview_ChapterList);
            this.Panel_Chapter.Controls.Add(this.Panel_ChapterLine);
            this.Panel_Chapter.Controls.Add(this.Label_ChapterTitle);
            this.Panel_Chapter.Controls.Add(this.Button_ChapterClose);
            this.Panel_Chapter.Location = new System.Drawing.Point(114, 286);
            this.Panel_Chapter.Name = "";
            this.Panel_Chapter.Size = new System.Drawing.Size(625, 448);
            this.Panel_Chapter.TabIndex = 29;
            this.Panel_Chapter.Visible = false;
            // 
            // DataGridview_ChapterList
            // 
            this.DataGridview_ChapterList.AllowUserToAddRows = false;
            this.DataGridview_ChapterList.AllowUserToDeleteRows = false;
            this.DataGridview_ChapterList.AllowUserToResizeRows = false;
            this.DataGridview_ChapterList.BackgroundColor = System.Drawing.Color.White;
            this.DataGridview_ChapterList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DataGridview_ChapterList.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.DataGridview_ChapterList.ColumnHeadersHeight = 34;
            this.DataGridview_ChapterList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DataGridview_ChapterList.ColumnHeadersVisible = false;
            this.DataGridview_ChapterList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_DGV_ChapterList_ID,
            this.Column_DGV_ChapterList_ChapterName,
            this.Column_DGV_ChapterList_BookID,
            this.Column_DGV_ChapterList_Path,
            this.Column_DGV_ChapterList_speechTime,
            this.Column_DGV_ChapterList_Position});
            this.DataGridview_ChapterList.DataSource = this.BindingSource_Chapter_DataSource;
            this.DataGridview_ChapterList.GridColor = System.Drawing.Color.White;
            this.DataGridview_ChapterList.Location = new System.Drawing.Point(4, 79);
            this.DataGridview_ChapterList.MultiSelect = false;
            this.DataGridview_ChapterList.Name = "";
            this.DataGridview_ChapterList.ReadOnly = true;
            this.DataGridview_ChapterList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DataGridview_ChapterList.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.DataGridview_ChapterList.RowHeadersVisible = false;
            this.DataGridview_ChapterList.RowHeadersWidth = 25;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Gray;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.DimGray;
            this.DataGridview_ChapterList.RowsDefaultCellStyle = dataGridViewCellStyle6;
            this.DataGridview_ChapterList.RowTemplate.Height = 45;
            this.DataGridview_ChapterList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DataGridview_ChapterList.Size = new System.Drawing.Size(618, 336);
            this.DataGridview_ChapterList.TabIndex = 30;
            this.DataGridview_ChapterList.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DataGridview_ChapterList_CellMouseDoubleClick);
            this.DataGridview_ChapterList.SelectionChanged += new System.EventHandler(this.DataGridview_ChapterList_SelectionChanged);
            this.DataGridview_ChapterList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.JalroVio_KeyDown);
            // 
            // Column_DGV_ChapterList_ID
            // 
            this.Column_DGV_ChapterList_ID.DataPropertyName = "";
            this.Column_DGV_ChapterList_ID.HeaderText = "";
            this.Column_DGV_ChapterList_ID.MinimumWidth = 8;
            this.Column_DGV_ChapterList_ID.Name = "";
            this.Column_DGV_ChapterList_ID.ReadOnly = true;
            this.Column_DGV_ChapterList_ID.Visible = false;
            this.Column_DGV_ChapterList_ID.Width = 150;
            // 
            // Column_DGV_ChapterList_ChapterName
            // 
            this.Column_DGV_ChapterList_ChapterName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column_DGV_ChapterList_ChapterName.DataPropertyName = "";
            this.Column_DGV_ChapterList_ChapterName.HeaderText = "";
            this.Column_DGV_ChapterList_ChapterName.MinimumWidth = 8;
            this.Column_DGV_ChapterList_ChapterName.Name = "";
            this.Column_DGV_ChapterList_ChapterName.ReadOnly = true;
            // 
            // Column_DGV_ChapterList_BookID
            // 
            this.Column_DGV_ChapterList_BookID.DataPropertyName = "";
            this.Column_DGV_ChapterList_BookID.HeaderText = "";
            this.Column_DGV_ChapterList_BookID.MinimumWidth = 8;
            this.Column_DGV_ChapterList_BookID.Name = "";
            this.Column_DGV_ChapterList_BookID.ReadOnly = true;
            this.Column_DGV_ChapterList_BookID.Visible = false;
            this.Column_DGV_ChapterList_BookID.Width = 150;
            // 
            // Column_DGV_ChapterList_Path
            // 
            this.Column_DGV_ChapterList_Path.DataPropertyName = "";
            this.Column_DGV_ChapterList_Path.HeaderText = "";
            this.Column_DGV_ChapterList_Path.MinimumWidth = 8;
            this.Column_DGV_ChapterList_Path.Name = "";
            this.Column_DGV_ChapterList_Path.ReadOnly = true;
            this.Column_DGV_ChapterList_Path.Visible = false;
            this.Column_DGV_ChapterList_Path.Width = 150;
            // 
            // Column_DGV_ChapterList_speechTime
            // 
            this.Column_DGV_ChapterList_speechTime.DataPropertyName = "";
            this.Column_DGV_ChapterList_speechTime.HeaderText = "";
            this.Column_DGV_ChapterList_speechTime.MinimumWidth = 8;
            this.Column_DGV_ChapterList_speechTime.Name = "";
            this.Column_DGV_ChapterList_speechTime.ReadOnly = true;
            this.Column_DGV_ChapterList_speechTime.Visible = false;
            this.Column_DGV_ChapterList_speechTime.Width = 150;
            // 
            // Column_DGV_ChapterList_Position
            // 
            this.Column_DGV_ChapterList_Position.DataPropertyName = "";
            this.Column_DGV_ChapterList_Position.HeaderText = "";
            this.Column_DGV_ChapterList_Position.MinimumWidth = 8;
            this.Column_DGV_ChapterList_Position.Name = "";
            this.Column_DGV_ChapterList_Position.ReadOnly = true;
            this.Column_DGV_ChapterList_Position.Visible = false;
            this.Column_DGV_ChapterList_Position.Width = 150;
            // 
            // BindingSource_Chapter_DataSource
            // 
            this.BindingSource_Chapter_DataSource.DataSource = typeof(Chapter);
            // 
            // Panel_ChapterLine
            // 
            this.Panel_ChapterLine.BackColor = System.Drawing.Color.Gainsboro;
            this.Panel_ChapterLine.Location = new System.Drawing.Point(0, 70);
            this.Panel_ChapterLine.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Panel_ChapterLine.Name = "";
            this.Panel_ChapterLine.Size = new System.Drawing.Size(650, 1);
            this.Panel_ChapterLine.TabIndex = 29;
            // 
            // Label_ChapterTitle
            // 
            this.Label_ChapterTitle.BackColor = System.Drawing.Color.LightGray;
            this.Label_ChapterTitle.Font = new System.Drawing.Font("", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Label_ChapterTitle.ForeColor = System.Drawing.Color.SkyBlue;
            this.Label_ChapterTitle.Location = new System.Drawing.Point(2, 2);
            this.Label_ChapterTitle.Name = "";
            this.Label_ChapterTitle.Padding = new System.Windows.Forms.Padding(10);
            this.Label_ChapterTitle.Size = new System.Drawing.Size(623, 67);
            this.Label_ChapterTitle.TabIndex = 28;
            this.Label_ChapterTitle.Text = "";
            this.Label_ChapterTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Button_ChapterClose
            // 
            this.Button_ChapterClose.Location = new System.Drawing.Point(-2, 421);
            this.Button_ChapterClose.Name = "";
            this.Button_ChapterClose.Size = new System.Drawing.Size(630, 28);
            this.Button_ChapterClose.TabIndex = 0;
            this.Button_ChapterClose.Text = "";
            this.Button_ChapterClose.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.Button_ChapterClose.UseVisualStyleBackColor = true;
            this.Button_ChapterClose.Click += new System.EventHandler(this.Button_ChapterClose_Click);
            this.Button_ChapterClose.KeyDown += new System.Windows.Forms.KeyEventHandler(this.JalroVio_KeyDown);
            // 
            // DataGridView_BookList
            // 
            this.DataGridView_BookList.AllowUserToAddRows = false;
            this.DataGridView_BookList.AllowUserToDeleteRows = false;
            this.DataGridView_BookList.AllowUserToResizeRows = false;
            this.DataGridView_BookList.AutoGenerateColumns = false;
            this.DataGridView_BookList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.DataGridView_BookList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DataGridView_BookList.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.DataGridView_BookList.ColumnHeadersHeight = 34;
            this.DataGridView_BookList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DataGridView_BookList.ColumnHeadersVisible = false;
            this.DataGridView_BookList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_BookList_Name,
            this.Column_BookList_ID});
            this.DataGridView_BookList.DataSource = this.BindingSource_Book_DataSource;
            this.DataGridView_BookList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DataGridView_BookList.GridColor = System.Drawing.Color.White;
            this.DataGridView_BookList.Location = new System.Drawing.Point(3, 3);
            this.DataGridView_BookList.MultiSelect = false;
            this.DataGridView_BookList.Name = "";
            this.DataGridView_BookList.ReadOnly = true;
            this.DataGridView_BookList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DataGridView_BookList.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.DataGridView_BookList.RowHeadersVisible = false;
            this.DataGridView_BookList.RowHeadersWidth = 25;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.GrayText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.Gray;
            this.DataGridView_BookList.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.DataGridView_BookList.RowTemplate.Height = 45;
            this.DataGridView_BookList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DataGridView_BookList.Size = new System.Drawing.Size(306, 347);
            this.DataGridView_BookList.TabIndex = 0;
            this.DataGridView_BookList.SelectionChanged += new System.EventHandler(this.DataGridView_BookList_SelectionChanged);
            this.DataGridView_BookList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.JalroVio_KeyDown);
            // 
            // Column_BookList_Name
            // 
            this.Column_BookList_Name.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column_BookList_Name.DataPropertyName = "";
            this.Column_BookList_Name.HeaderText = "";
            this.Column_BookList_Name.MinimumWidth = 8;
            this.Column_BookList_Name.Name = "";
            this.Column_BookList_Name.ReadOnly = true;
            // 
            // Column_BookList_ID
            // 
            this.Column_BookList_ID.DataPropertyName = "";
            this.Column_BookList_ID.HeaderText = "";
            this.Column_BookList_ID.MinimumWidth = 8;
            this.Column_BookList_ID.Name = "";
            this.Column_BookList_ID.ReadOnly = true;
            this.Column_BookList_ID.Visible = false;
            this.Column_BookList_ID.Width = 150;
            // 
            // BindingSource_Book_DataSource
            // 
            this.BindingSource_Book_DataSource.DataSource = typeof(Book);
            // 
            // TrackBar_Volume
            // 
            this.TrackBar_Volume.DrawBackground = false;
            this.TrackBar_Volume.LargeChange = 1;
            this.TrackBar_Volume.Location = new System.Drawing.Point(3, 235);
            this.TrackBar_Volume.Maximum = 100;
            this.TrackBar_Volume.Name = "";
            this.TrackBar_Volume.Size = new System.Drawing.Size(328, 27);
            this.TrackBar_Volume.StateCommon.Position.Color1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.TrackBar_Volume.StateCommon.Position.Color2 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.TrackBar_Volume.StateCommon.Position.Color3 = System.Drawing.SystemColors.Window;
            this.TrackBar_Volume.StateCommon.Position.Color4 = System.Drawing.SystemColors.Highlight;
            this.TrackBar_Volume.StateCommon.Position.Color5 = System.Drawing.SystemColors.Highlight;
            this.TrackBar_Volume.StateCommon.Track.Color1 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.TrackBar_Volume.StateCommon.Track.Color2 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.TrackBar_Volume.StateCommon.Track.Color3 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.TrackBar_Volume.StateCommon.Track.Color4 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.TrackBar_Volume.StateCommon.Track.Color5 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.TrackBar_Volume.TabIndex = 4;
            this.TrackBar_Volume.TickStyle = System.Windows.Forms.TickStyle.None;
            this.TrackBar_Volume.TrackBarSize = ComponentFactory.Krypton.Toolkit.PaletteTrackBarSize.Large;
            this.TrackBar_Volume.VolumeControl = true;
            this.TrackBar_Volume.ValueChanged += new System.EventHandler(this.TrackBar_Volume_ValueChanged);
            this.TrackBar_Volume.KeyDown += new System.Windows.Forms.KeyEventHandler(this.JalroVio_KeyDown);
            // 
            // TrackBar_Position
            // 
            this.TrackBar_Position.DrawBackground = false;
            this.TrackBar_Position.LargeChange = 1;
            this.TrackBar_Position.Location = new System.Drawing.Point(3, 3);
            this.TrackBar_Position.Maximum = 108000;
            this.TrackBar_Position.Name = "";
            this.TrackBar_Position.Size = new System.Drawing.Size(327, 27);
            this.TrackBar_Position.StateCommon.Position.Color1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.TrackBar_Position.StateCommon.Position.Color2 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.TrackBar_Position.StateCommon.Position.Color3 = System.Drawing.SystemColors.Window;
            this.TrackBar_Position.StateCommon.Position.Color4 = System.Drawing.SystemColors.Highlight;
            this.TrackBar_Position.StateCommon.Position.Color5 = System.Drawing.SystemColors.Highlight;
            this.TrackBar_Position.StateCommon.Track.Color1 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.TrackBar_Position.StateCommon.Track.Color2 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.TrackBar_Position.StateCommon.Track.Color3 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.TrackBar_Position.StateCommon.Track.Color4 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.TrackBar_Position.StateCommon.Track.Color5 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.TrackBar_Position.StateTracking.Position.Color1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.TrackBar_Position.StateTracking.Position.Color2 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.TrackBar_Position.StateTracking.Position.Color3 = System.Drawing.SystemColors.Window;
            this.TrackBar_Position.StateTracking.Position.Color4 = System.Drawing.Color.SkyBlue;
            this.TrackBar_Position.StateTracking.Position.Color5 = System.Drawing.Color.SkyBlue;
            this.TrackBar_Position.TabIndex = 0;
            this.TrackBar_Position.TickStyle = System.Windows.Forms.TickStyle.None;
            this.TrackBar_Position.TrackBarSize = ComponentFactory.Krypton.Toolkit.PaletteTrackBarSize.Large;
            this.TrackBar_Position.Scroll += new System.EventHandler(this.TrackBar_Position_ValueChanged);
            this.TrackBar_Position.KeyDown += new System.Windows.Forms.KeyEventHandler(this.JalroVio_KeyDown);
            // 
            // Panel_Music
            // 
            this.Panel_Music.Controls.Add(this.TextBox_ChapterName);
            this.Panel_Music.Controls.Add(this.TrackBar_Position);
            this.Panel_Music.Controls.Add(this.PictureBox_Bookmarks);
            this.Panel_Music.Controls.Add(this.TrackBar_Volume);
            this.Panel_Music.Controls.Add(this.PictureBox_Previous);
            this.Panel_Music.Controls.Add(this.PictureBox_SlideBackward);
            this.Panel_Music.Controls.Add(this.PictureBox_Music_Stop);
            this.Panel_Music.Controls.Add(this.PictureBox_Music_Pause);
            this.Panel_Music.Controls.Add(this.PictureBox_Music_Play);
            this.Panel_Music.Controls.Add(this.PictureBox_Timer);
            this.Panel_Music.Controls.Add(this.PictureBox_Next);
            this.Panel_Music.Controls.Add(this.PictureBox_SlideForward);
            this.Panel_Music.Controls.Add(this.PictureBox_AddBookmark);
            this.Panel_Music.Controls.Add(this.Label_BookInfo_End);
            this.Panel_Music.Controls.Add(this.Label_BookInfo_Start);
            this.Panel_Music.Location = new System.Drawing.Point(655, 95);
            this.Panel_Music.Name = "";
            this.Panel_Music.Size = new System.Drawing.Size(345, 450);
            this.Panel_Music.TabIndex = 36;
            this.Panel_Music.Paint += new System.Windows.Forms.PaintEventHandler(this.Panel_Music_Paint);
            // 
            // TextBox_ChapterName
            // 
            this.TextBox_ChapterName.BackColor = System.Drawing.SystemColors.Window;
            this.TextBox_ChapterName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextBox_ChapterName.Font = new System.Drawing.Font("", 11F);
            this.TextBox_ChapterName.Location = new System.Drawing.Point(71, 30);
            this.TextBox_ChapterName.Name = "";
            this.TextBox_ChapterName.ReadOnly = true;
            this.TextBox_ChapterName.Size = new System.Drawing.Size(200, 30);
            this.TextBox_ChapterName.TabIndex = 31;
            this.TextBox_ChapterName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // PictureBox_Bookmarks
            // 
            this.PictureBox_Bookmarks.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PictureBox_Bookmarks.Image = global::JalroVio.Properties.Resources.BookmarksButton;
            this.PictureBox_Bookmarks.Location = new System.Drawing.Point(2, 374);
            this.PictureBox_Bookmarks.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.PictureBox_Bookmarks.Name = "";
            this.PictureBox_Bookmarks.Size = new System.Drawing.Size(160, 63);
            this.PictureBox_Bookmarks.TabIndex = 7;
            this.PictureBox_Bookmarks.TabStop = false;
            this.PictureBox_Bookmarks.Click += new System.EventHandler(this.PictureBox_Bookmarks_Click);
            // 
            // PictureBox_Previous
            // 
            this.PictureBox_Previous.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PictureBox_Previous.Image = global::JalroVio.Properties.Resources.PreviousButton;
            this.PictureBox_Previous.Location = new System.Drawing.Point(2, 114);
            this.PictureBox_Previous.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.PictureBox_Previous.Name = "";
            this.PictureBox_Previous.Size = new System.Drawing.Size(69, 70);
            this.PictureBox_Previous.TabIndex = 8;
            this.PictureBox_Previous.TabStop = false;
            this.PictureBox_Previous.Click += new System.EventHandler(this.PictureBox_Previous_Click);
            // 
            // PictureBox_SlideBackward
            // 
            this.PictureBox_SlideBackward.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PictureBox_SlideBackward.Image = global::JalroVio.Properties.Resources.BackwardButton;
            this.PictureBox_SlideBackward.Location = new System.Drawing.Point(2, 290);
            this.PictureBox_SlideBackward.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.PictureBox_SlideBackward.Name = "";
            this.PictureBox_SlideBackward.Size = new System.Drawing.Size(63, 63);
            this.PictureBox_SlideBackward.TabIndex = 8;
            this.PictureBox_SlideBackward.TabStop = false;
            this.PictureBox_SlideBackward.Click += new System.EventHandler(this.PictureBox_SlideBackward_Click);
            // 
            // PictureBox_Music_Stop
            // 
            this.PictureBox_Music_Stop.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PictureBox_Music_Stop.Image = global::JalroVio.Properties.Resources.StopButton;
            this.PictureBox_Music_Stop.Location = new System.Drawing.Point(90, 290);
            this.PictureBox_Music_Stop.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.PictureBox_Music_Stop.Name = "";
            this.PictureBox_Music_Stop.Size = new System.Drawing.Size(63, 63);
            this.PictureBox_Music_Stop.TabIndex = 9;
            this.PictureBox_Music_Stop.TabStop = false;
            this.PictureBox_Music_Stop.Click += new System.EventHandler(this.PictureBox_Music_Stop_Click);
            // 
            // PictureBox_Music_Pause
            // 
            this.PictureBox_Music_Pause.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PictureBox_Music_Pause.Image = global::JalroVio.Properties.Resources.PauseButton;
            this.PictureBox_Music_Pause.Location = new System.Drawing.Point(77, 83);
            this.PictureBox_Music_Pause.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.PictureBox_Music_Pause.Name = "";
            this.PictureBox_Music_Pause.Size = new System.Drawing.Size(131, 130);
            this.PictureBox_Music_Pause.TabIndex = 30;
            this.PictureBox_Music_Pause.TabStop = false;
            this.PictureBox_Music_Pause.Visible = false;
            this.PictureBox_Music_Pause.Click += new System.EventHandler(this.PictureBox_Music_Pause_Click);
            // 
            // PictureBox_Music_Play
            // 
            this.PictureBox_Music_Play.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PictureBox_Music_Play.Image = global::JalroVio.Properties.Resources.PlayButton;
            this.PictureBox_Music_Play.Location = new System.Drawing.Point(101, 83);
            this.PictureBox_Music_Play.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.PictureBox_Music_Play.Name = "";
            this.PictureBox_Music_Play.Size = new System.Drawing.Size(131, 130);
            this.PictureBox_Music_Play.TabIndex = 14;
            this.PictureBox_Music_Play.TabStop = false;
            this.PictureBox_Music_Play.Click += new System.EventHandler(this.PictureBox_Music_Play_Click);
            // 
            // PictureBox_Timer
            // 
            this.PictureBox_Timer.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PictureBox_Timer.Image = global::JalroVio.Properties.Resources.TimerButton;
            this.PictureBox_Timer.Location = new System.Drawing.Point(167, 374);
            this.PictureBox_Timer.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.PictureBox_Timer.Name = "";
            this.PictureBox_Timer.Size = new System.Drawing.Size(163, 63);
            this.PictureBox_Timer.TabIndex = 18;
            this.PictureBox_Timer.TabStop = false;
            this.PictureBox_Timer.Click += new System.EventHandler(this.PictureBox_Timer_Click);
            // 
            // PictureBox_Next
            // 
            this.PictureBox_Next.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PictureBox_Next.Image = global::JalroVio.Properties.Resources.NextButton;
            this.PictureBox_Next.Location = new System.Drawing.Point(261, 114);
            this.PictureBox_Next.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.PictureBox_Next.Name = "";
            this.PictureBox_Next.Size = new System.Drawing.Size(69, 70);
            this.PictureBox_Next.TabIndex = 20;
            this.PictureBox_Next.TabStop = false;
            this.PictureBox_Next.Click += new System.EventHandler(this.PictureBox_Next_Click);
            // 
            // PictureBox_SlideForward
            // 
            this.PictureBox_SlideForward.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PictureBox_SlideForward.Image = global::JalroVio.Properties.Resources.ForwardButton;
            this.PictureBox_SlideForward.Location = new System.Drawing.Point(267, 290);
            this.PictureBox_SlideForward.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.PictureBox_SlideForward.Name = "";
            this.PictureBox_SlideForward.Size = new System.Drawing.Size(63, 63);
            this.PictureBox_SlideForward.TabIndex = 19;
            this.PictureBox_SlideForward.TabStop = false;
            this.PictureBox_SlideForward.Click += new System.EventHandler(this.PictureBox_SlideForward_Click);
            // 
            // PictureBox_AddBookmark
            // 
            this.PictureBox_AddBookmark.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PictureBox_AddBookmark.Image = global::JalroVio.Properties.Resources.AddBookmarkButton;
            this.PictureBox_AddBookmark.Location = new System.Drawing.Point(178, 290);
            this.PictureBox_AddBookmark.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.PictureBox_AddBookmark.Name = "";
            this.PictureBox_AddBookmark.Size = new System.Drawing.Size(63, 63);
            this.PictureBox_AddBookmark.TabIndex = 21;
            this.PictureBox_AddBookmark.TabStop = false;
            this.PictureBox_AddBookmark.Click += new System.EventHandler(this.PictureBox_AddBookmark_Click);
            // 
            // Panel_Mini_Timer
            // 
            this.Panel_Mini_Timer.Controls.Add(this.Button_MiniPanelHide);
            this.Panel_Mini_Timer.Controls.Add(this.Panel_TimerSeparator);
            this.Panel_Mini_Timer.Controls.Add(this.Label_TimerEnd);
            this.Panel_Mini_Timer.Controls.Add(this.Label_TimerStart);
            this.Panel_Mini_Timer.Controls.Add(this.Label_PeriodEnd);
            this.Panel_Mini_Timer.Controls.Add(this.Label_PeriodStart);
            this.Panel_Mini_Timer.Controls.Add(this.Label_PlayTimer);
            this.Panel_Mini_Timer.Controls.Add(this.ProgressBarEx_Period);
            this.Panel_Mini_Timer.Controls.Add(this.ProgressBarEx_BookInfo_TimingProgress);
            this.Panel_Mini_Timer.Controls.Add(this.Label_PeriodTime);
            this.Panel_Mini_Timer.Controls.Add(this.PictureBox_TimerStart);
            this.Panel_Mini_Timer.Controls.Add(this.PictureBox_TimerStop);
            this.Panel_Mini_Timer.Location = new System.Drawing.Point(655, 95);
            this.Panel_Mini_Timer.Name = "";
            this.Panel_Mini_Timer.Size = new System.Drawing.Size(345, 450);
            this.Panel_Mini_Timer.TabIndex = 37;
            // 
            // Button_MiniPanelHide
            // 
            this.Button_MiniPanelHide.AutoSize = true;
            this.Button_MiniPanelHide.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Button_MiniPanelHide.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.Button_MiniPanelHide.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_MiniPanelHide.Location = new System.Drawing.Point(107, 29);
            this.Button_MiniPanelHide.Name = "";
            this.Button_MiniPanelHide.Size = new System.Drawing.Size(158, 37);
            this.Button_MiniPanelHide.TabIndex = 32;
            this.Button_MiniPanelHide.Text = "";
            this.Button_MiniPanelHide.UseVisualStyleBackColor = true;
            this.Button_MiniPanelHide.Visible = false;
            this.Button_MiniPanelHide.Click += new System.EventHandler(this.Button_MiniPanelHide_Click);
            // 
            // Panel_TimerSeparator
            // 
            this.Panel_TimerSeparator.BackColor = System.Drawing.Color.Gainsboro;
            this.Panel_TimerSeparator.Location = new System.Drawing.Point(23, 321);
            this.Panel_TimerSeparator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Panel_TimerSeparator.Name = "";
            this.Panel_TimerSeparator.Size = new System.Drawing.Size(299, 1);
            this.Panel_TimerSeparator.TabIndex = 31;
            // 
            // Label_TimerEnd
            // 
            this.Label_TimerEnd.Font = new System.Drawing.Font("", 11F);
            this.Label_TimerEnd.Location = new System.Drawing.Point(252, 254);
            this.Label_TimerEnd.Name = "";
            this.Label_TimerEnd.Size = new System.Drawing.Size(70, 32);
            this.Label_TimerEnd.TabIndex = 30;
            this.Label_TimerEnd.Text = "";
            this.Label_TimerEnd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label_TimerStart
            // 
            this.Label_TimerStart.Font = new System.Drawing.Font("", 11F);
            this.Label_TimerStart.Location = new System.Drawing.Point(23, 254);
            this.Label_TimerStart.Name = "";
            this.Label_TimerStart.Size = new System.Drawing.Size(70, 32);
            this.Label_TimerStart.TabIndex = 29;
            this.Label_TimerStart.Text = "";
            this.Label_TimerStart.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label_PeriodEnd
            // 
            this.Label_PeriodEnd.Font = new System.Drawing.Font("", 11F);
            this.Label_PeriodEnd.Location = new System.Drawing.Point(250, 359);
            this.Label_PeriodEnd.Name = "";
            this.Label_PeriodEnd.Size = new System.Drawing.Size(70, 32);
            this.Label_PeriodEnd.TabIndex = 28;
            this.Label_PeriodEnd.Text = "";
            this.Label_PeriodEnd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Label_PeriodEnd.Visible = false;
            // 
            // Label_PeriodStart
            // 
            this.Label_PeriodStart.Font = new System.Drawing.Font("", 11F);
            this.Label_PeriodStart.Location = new System.Drawing.Point(21, 359);
            this.Label_PeriodStart.Name = "";
            this.Label_PeriodStart.Size = new System.Drawing.Size(70, 32);
            this.Label_PeriodStart.TabIndex = 27;
            this.Label_PeriodStart.Text = "";
            this.Label_PeriodStart.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Label_PeriodStart.Visible = false;
            // 
            // Label_PlayTimer
            // 
            this.Label_PlayTimer.Font = new System.Drawing.Font("", 11F);
            this.Label_PlayTimer.Location = new System.Drawing.Point(23, 184);
            this.Label_PlayTimer.Name = "";
            this.Label_PlayTimer.Size = new System.Drawing.Size(299, 32);
            this.Label_PlayTimer.TabIndex = 26;
            this.Label_PlayTimer.Text = "";
            this.Label_PlayTimer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Label_PlayTimer.Visible = false;
            this.Label_PlayTimer.Click += new System.EventHandler(this.Label_PlayTimer_Click);
            // 
            // ProgressBarEx_Period
            // 
            this.ProgressBarEx_Period.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.ProgressBarEx_Period.Location = new System.Drawing.Point(21, 393);
            this.ProgressBarEx_Period.Name = "";
            this.ProgressBarEx_Period.Size = new System.Drawing.Size(299, 23);
            this.ProgressBarEx_Period.TabIndex = 25;
            this.ProgressBarEx_Period.Visible = false;
            // 
            // ProgressBarEx_BookInfo_TimingProgress
            // 
            this.ProgressBarEx_BookInfo_TimingProgress.ForeColor = System.Drawing.Color.SkyBlue;
            this.ProgressBarEx_BookInfo_TimingProgress.Location = new System.Drawing.Point(23, 227);
            this.ProgressBarEx_BookInfo_TimingProgress.Name = "";
            this.ProgressBarEx_BookInfo_TimingProgress.Size = new System.Drawing.Size(299, 23);
            this.ProgressBarEx_BookInfo_TimingProgress.TabIndex = 24;
            this.ProgressBarEx_BookInfo_TimingProgress.Value = 20;
            this.ProgressBarEx_BookInfo_TimingProgress.Visible = false;
            // 
            // Label_PeriodTime
            // 
            this.Label_PeriodTime.Font = new System.Drawing.Font("", 11F);
            this.Label_PeriodTime.Location = new System.Drawing.Point(120, 359);
            this.Label_PeriodTime.Name = "";
            this.Label_PeriodTime.Size = new System.Drawing.Size(101, 32);
            this.Label_PeriodTime.TabIndex = 23;
            this.Label_PeriodTime.Text = "";
            this.Label_PeriodTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Label_PeriodTime.Visible = false;
            // 
            // PictureBox_TimerStart
            // 
            this.PictureBox_TimerStart.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PictureBox_TimerStart.Image = global::JalroVio.Properties.Resources.TimerStartButton;
            this.PictureBox_TimerStart.Location = new System.Drawing.Point(140, 85);
            this.PictureBox_TimerStart.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.PictureBox_TimerStart.Name = "";
            this.PictureBox_TimerStart.Size = new System.Drawing.Size(68, 68);
            this.PictureBox_TimerStart.TabIndex = 21;
            this.PictureBox_TimerStart.TabStop = false;
            this.PictureBox_TimerStart.Click += new System.EventHandler(this.PictureBox_TimerStart_Click);
            // 
            // PictureBox_TimerStop
            // 
            this.PictureBox_TimerStop.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PictureBox_TimerStop.Image = global::JalroVio.Properties.Resources.TimerStopButton;
            this.PictureBox_TimerStop.Location = new System.Drawing.Point(140, 85);
            this.PictureBox_TimerStop.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.PictureBox_TimerStop.Name = "";
            this.PictureBox_TimerStop.Size = new System.Drawing.Size(68, 68);
            this.PictureBox_TimerStop.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PictureBox_TimerStop.TabIndex = 22;
            this.PictureBox_TimerStop.TabStop = false;
            this.PictureBox_TimerStop.Visible = false;
            // 
            // KryptonWrapLabel_BookDesc
            // 
            this.KryptonWrapLabel_BookDesc.Location = new System.Drawing.Point(0, 0);
            this.KryptonWrapLabel_BookDesc.Name = "";
            this.KryptonWrapLabel_BookDesc.Size = new System.Drawing.Size(100, 23);
            // 
            // Timer_Book_Period_Timing
            // 
            this.Timer_Book_Period_Timing.Enabled = true;
            this.Timer_Book_Period_Timing.Interval = 500;
            this.Timer_Book_Period_Timing.Tick += new System.EventHandler(this.Timer_Book_Period_Timing_Tick);
            // 
            // Label_NoBook
            // 
            this.Label_NoBook.BackColor = System.Drawing.Color.Transparent;
            this.Label_NoBook.Font = new System.Drawing.Font("", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Label_NoBook.ForeColor = System.Drawing.Color.DarkGray;
            this.Label_NoBook.Location = new System.Drawing.Point(0, 125);
            this.Label_NoBook.Name = "";
            this.Label_NoBook.Padding = new System.Windows.Forms.Padding(10);
            this.Label_NoBook.Size = new System.Drawing.Size(312, 103);
            this.Label_NoBook.TabIndex = 38;
            this.Label_NoBook.Text = "";
            this.Label_NoBook.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // DataGridViewImageColumn_1
            // 
            this.DataGridViewImageColumn_1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.DataGridViewImageColumn_1.FillWeight = 5F;
            this.DataGridViewImageColumn_1.HeaderText = "";
            this.DataGridViewImageColumn_1.Image = global::JalroVio.Properties.Resources.TimerListIcon;
            this.DataGridViewImageColumn_1.MinimumWidth = 50;
            this.DataGridViewImageColumn_1.Name = "";
            this.DataGridViewImageColumn_1.ReadOnly = true;
            // 
            // DataGridViewImageColumn_2
            // 
            this.DataGridViewImageColumn_2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.DataGridViewImageColumn_2.FillWeight = 5F;
            this.DataGridViewImageColumn_2.HeaderText = "";
            this.DataGridViewImageColumn_2.Image = ((System.Drawing.Image)(resources.GetObject("")));
            this.DataGridViewImageColumn_2.MinimumWidth = 50;
            this.DataGridViewImageColumn_2.Name = "";
            this.DataGridViewImageColumn_2.ReadOnly = true;
            this.DataGridViewImageColumn_2.Width = 50;
            // 
            // PictureBox_Logo
            // 
            this.PictureBox_Logo.Image = global::JalroVio.Properties.Resources.Logo;
            this.PictureBox_Logo.Location = new System.Drawing.Point(0, 0);
            this.PictureBox_Logo.Name = "";
            this.PictureBox_Logo.Size = new System.Drawing.Size(130, 80);
            this.PictureBox_Logo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.PictureBox_Logo.TabIndex = 33;
            this.PictureBox_Logo.TabStop = false;
            this.PictureBox_Logo.Click += new System.EventHandler(this.LastViewedBooks_Click);
            // 
            // PictureBox_BookCover
            // 
            this.PictureBox_BookCover.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.PictureBox_BookCover.ErrorImage = global::JalroVio.Properties.Resources.NoCover;
            this.PictureBox_BookCover.InitialImage = global::JalroVio.Properties.Resources.NoCover;
            this.PictureBox_BookCover.Location = new System.Drawing.Point(352, 95);
            this.PictureBox_BookCover.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.PictureBox_BookCover.Name = "";
            this.PictureBox_BookCover.Size = new System.Drawing.Size(295, 435);
            this.PictureBox_BookCover.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PictureBox_BookCover.TabIndex = 6;
            this.PictureBox_BookCover.TabStop = false;
            // 
            // PictureBox_Minimize
            // 
            this.PictureBox_Minimize.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PictureBox_Minimize.Image = global::JalroVio.Properties.Resources.MinimizeButton;
            this.PictureBox_Minimize.InitialImage = null;
            this.PictureBox_Minimize.Location = new System.Drawing.Point(888, 26);
            this.PictureBox_Minimize.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.PictureBox_Minimize.Name = "";
            this.PictureBox_Minimize.Size = new System.Drawing.Size(32, 32);
            this.PictureBox_Minimize.TabIndex = 2;
            this.PictureBox_Minimize.TabStop = false;
            this.PictureBox_Minimize.Click += new System.EventHandler(this.PictureBox_Minimize_Click);
            // 
            // PictureBox_Close
            // 
            this.PictureBox_Close.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.PictureBox_Close.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PictureBox_Close.Image = global::JalroVio.Properties.Resources.CloseButton;
            this.PictureBox_Close.InitialImage = null;
            this.PictureBox_Close.Location = new System.Drawing.Point(943, 30);
            this.PictureBox_Close.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.PictureBox_Close.Name = "";
            this.PictureBox_Close.Size = new System.Drawing.Size(25, 25);
            this.PictureBox_Close.TabIndex = 1;
            this.PictureBox_Close.TabStop = false;
            this.PictureBox_Close.Click += new System.EventHandler(this.PictureBox_Close_Click);
            // 
            // TabControl1
            // 
            this.TabControl1.Controls.Add(this.TabPage1);
            this.TabControl1.Controls.Add(this.TabPage2);
            this.TabControl1.Location = new System.Drawing.Point(22, 95);
            this.TabControl1.Name = "";
            this.TabControl1.SelectedIndex = 0;
            this.TabControl1.Size = new System.Drawing.Size(320, 391);
            this.TabControl1.TabIndex = 39;
            this.TabControl1.SelectedIndexChanged += new System.EventHandler(this.TabControl1_SelectedIndexChanged);
            // 
            // TabPage1
            // 
            this.TabPage1.Controls.Add(this.Label_NoBook);
            this.TabPage1.Controls.Add(this.DataGridView_BookList);
            this.TabPage1.Location = new System.Drawing.Point(4, 34);
            this.TabPage1.Name = "";
            this.TabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.TabPage1.Size = new System.Drawing.Size(312, 353);
            this.TabPage1.TabIndex = 0;
            this.TabPage1.Text = "";
            this.TabPage1.UseVisualStyleBackColor = true;
            // 
            // TabPage2
            // 
            this.TabPage2.Controls.Add(this.DataGridView_AddBook);
            this.TabPage2.Location = new System.Drawing.Point(4, 34);
            this.TabPage2.Name = "";
            this.TabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.TabPage2.Size = new System.Drawing.Size(312, 353);
            this.TabPage2.TabIndex = 1;
            this.TabPage2.Text = "";
            this.TabPage2.UseVisualStyleBackColor = true;
            // 
            // DataGridView_AddBook
            // 
            this.DataGridView_AddBook.AllowUserToAddRows = false;
            this.DataGridView_AddBook.AllowUserToDeleteRows = false;
            this.DataGridView_AddBook.AllowUserToResizeRows = false;
            this.DataGridView_AddBook.AutoGenerateColumns = false;
            this.DataGridView_AddBook.BackgroundColor = System.Drawing.Color.White;
            this.DataGridView_AddBook.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DataGridView_AddBook.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.DataGridView_AddBook.ColumnHeadersHeight = 34;
            this.DataGridView_AddBook.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DataGridView_AddBook.ColumnHeadersVisible = false;
            this.DataGridView_AddBook.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_AddBook_Name,
            this.Column_AddBook_Path});
            this.DataGridView_AddBook.DataSource = this.BindingSource_Book_DataSource;
            this.DataGridView_AddBook.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DataGridView_AddBook.GridColor = System.Drawing.Color.WhiteSmoke;
            this.DataGridView_AddBook.Location = new System.Drawing.Point(3, 3);
            this.DataGridView_AddBook.MultiSelect = false;
            this.DataGridView_AddBook.Name = "";
            this.DataGridView_AddBook.ReadOnly = true;
            this.DataGridView_AddBook.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DataGridView_AddBook.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.DataGridView_AddBook.RowHeadersVisible = false;
            this.DataGridView_AddBook.RowHeadersWidth = 25;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.Gray;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.Color.DimGray;
            this.DataGridView_AddBook.RowsDefaultCellStyle = dataGridViewCellStyle10;
            this.DataGridView_AddBook.RowTemplate.Height = 45;
            this.DataGridView_AddBook.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DataGridView_AddBook.Size = new System.Drawing.Size(306, 347);
            this.DataGridView_AddBook.TabIndex = 1;
            this.DataGridView_AddBook.SelectionChanged += new System.EventHandler(this.DataGridView_BookList_SelectionChanged);
            this.DataGridView_AddBook.KeyDown += new System.Windows.Forms.KeyEventHandler(this.JalroVio_KeyDown);
            // 
            // Column_AddBook_Name
            // 
            this.Column_AddBook_Name.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column_AddBook_Name.DataPropertyName = "";
            this.Column_AddBook_Name.HeaderText = "";
            this.Column_AddBook_Name.MinimumWidth = 8;
            this.Column_AddBook_Name.Name = "";
            this.Column_AddBook_Name.ReadOnly = true;
            // 
            // Column_AddBook_Path
            // 
            this.Column_AddBook_Path.DataPropertyName = "";
            this.Column_AddBook_Path.HeaderText = "";
            this.Column_AddBook_Path.MinimumWidth = 8;
            this.Column_AddBook_Path.Name = "";
            this.Column_AddBook_Path.ReadOnly = true;
            this.Column_AddBook_Path.Visible = false;
            this.Column_AddBook_Path.Width = 150;
            // 
            // Button_AddBook_Ok
            // 
            this.Button_AddBook_Ok.AutoSize = true;
            this.Button_AddBook_Ok.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Button_AddBook_Ok.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.Button_AddBook_Ok.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_AddBook_Ok.Location = new System.Drawing.Point(22, 498);
            this.Button_AddBook_Ok.Name = "";
            this.Button_AddBook_Ok.Size = new System.Drawing.Size(75, 37);
            this.Button_AddBook_Ok.TabIndex = 40;
            this.Button_AddBook_Ok.Text = "";
            this.Button_AddBook_Ok.UseVisualStyleBackColor = true;
            this.Button_AddBook_Ok.Click += new System.EventHandler(this.Button_AddBook_Ok_Click);
            // 
            // Button_AddBook_Cancel
            // 
            this.Button_AddBook_Cancel.AutoSize = true;
            this.Button_AddBook_Cancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Button_AddBook_Cancel.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.Button_AddBook_Cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_AddBook_Cancel.Location = new System.Drawing.Point(193, 498);
            this.Button_AddBook_Cancel.Name = "";
            this.Button_AddBook_Cancel.Size = new System.Drawing.Size(171, 37);
            this.Button_AddBook_Cancel.TabIndex = 41;
            this.Button_AddBook_Cancel.Text = "";
            this.Button_AddBook_Cancel.UseVisualStyleBackColor = true;
            this.Button_AddBook_Cancel.Click += new System.EventHandler(this.Button_AddBook_Cancel_Click);
            // 
            // Label_AddbookTitle
            // 
            this.Label_AddbookTitle.Font = new System.Drawing.Font("", 13F);
            this.Label_AddbookTitle.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.Label_AddbookTitle.Location = new System.Drawing.Point(22, 95);
            this.Label_AddbookTitle.Name = "";
            this.Label_AddbookTitle.Size = new System.Drawing.Size(320, 391);
            this.Label_AddbookTitle.TabIndex = 42;
            this.Label_AddbookTitle.Text = "";
            // 
            // BindingSource_Chapter
            // 
            this.BindingSource_Chapter.DataSource = typeof(Chapter);
            // 
            // Label_Header
            // 
            this.Label_Header.AutoSize = true;
            this.Label_Header.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(94)))), ((int)(((byte)(25)))));
            this.Label_Header.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Label_Header.Font = new System.Drawing.Font("", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Label_Header.ForeColor = System.Drawing.Color.White;
            this.Label_Header.Location = new System.Drawing.Point(302, 18);
            this.Label_Header.Name = "";
            this.Label_Header.Padding = new System.Windows.Forms.Padding(10);
            this.Label_Header.Size = new System.Drawing.Size(423, 50);
            this.Label_Header.TabIndex = 43;
            this.Label_Header.Text = "";
            this.Label_Header.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Label_Header.Click += new System.EventHandler(this.Label_Header_Click);
            // 
            // JalroVio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 550);
            this.ControlBox = false;
            this.Controls.Add(this.Label_Header);
            this.Controls.Add(this.Panel_Timer);
            this.Controls.Add(this.Panel_Chapter);
            this.Controls.Add(this.Panel_Bookmark);
            this.Controls.Add(this.Button_AddBook_Cancel);
            this.Controls.Add(this.TabControl1);
            this.Controls.Add(this.Button_AddBook_Ok);
            this.Controls.Add(this.Panel_Music);
            this.Controls.Add(this.Panel_Mini_Timer);
            this.Controls.Add(this.PictureBox_Logo);
            this.Controls.Add(this.PictureBox_BookCover);
            this.Controls.Add(this.Panel_Top);
            this.Controls.Add(this.PictureBox_Minimize);
            this.Controls.Add(this.PictureBox_Close);
            this.Controls.Add(this.Label_AddbookTitle);
            this.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("")));
            this.Location = new System.Drawing.Point(100, 100);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1000, 550);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1000, 550);
            this.Name = "";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.JalroVio_FormClosing);
            this.Load += new System.EventHandler(this.JalroVio_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.JalroVio_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.JalroVio_KeyPress);
            this.Panel_Timer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView_Timer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource_Timer)).EndInit();
            this.Panel_Bookmark.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView_Bookmark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource_Bookmark)).EndInit();
            this.Panel_Chapter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DataGridview_ChapterList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource_Chapter_DataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView_BookList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource_Book_DataSource)).EndInit();
            this.Panel_Music.ResumeLayout(false);
            this.Panel_Music.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_Bookmarks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_Previous)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_SlideBackward)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_Music_Stop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_Music_Pause)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_Music_Play)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_Timer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_Next)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_SlideForward)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_AddBookmark)).EndInit();
            this.Panel_Mini_Timer.ResumeLayout(false);
            this.Panel_Mini_Timer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_TimerStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_TimerStop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_Logo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_BookCover)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_Minimize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_Close)).EndInit();
            this.TabControl1.ResumeLayout(false);
            this.TabPage1.ResumeLayout(false);
            this.TabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView_AddBook)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource_Chapter)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel Panel_Top;
        private System.Windows.Forms.Label Label_BookInfo_Start;
        private System.Windows.Forms.Label Label_BookInfo_End;
        private System.Windows.Forms.Label Label_TimerTitle;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Timer_ID;
        private System.Windows.Forms.DataGridViewImageColumn Column_Timer_Icon;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Timer_Title;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Timer_Duration;
        private System.Windows.Forms.BindingSource BindingSource_Timer;
        private System.Windows.Forms.Panel Panel_TimerLine;
        private System.Windows.Forms.Button Button_TimerClose;
        private System.Windows.Forms.Label Label_BookmarkTitle;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Bookmark_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Bookmark_BookID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Bookmark_ChapterID;
        private System.Windows.Forms.DataGridViewImageColumn Column_Bookmark_Icon;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Bookmark_Time;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Bookmark_Chapter;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Bookmark_Title;
        private System.Windows.Forms.BindingSource BindingSource_Bookmark;
        private System.Windows.Forms.Panel Panel_BookmarkLine;
        private System.Windows.Forms.Button Button_BookmarkClose;
        private System.Windows.Forms.Panel Panel_Chapter;
        private System.Windows.Forms.DataGridView DataGridview_ChapterList;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_DGV_ChapterList_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_DGV_ChapterList_ChapterName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_DGV_ChapterList_BookID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_DGV_ChapterList_Path;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_DGV_ChapterList_speechTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_DGV_ChapterList_Position;
        private System.Windows.Forms.BindingSource BindingSource_Chapter_DataSource;
        private System.Windows.Forms.Panel Panel_ChapterLine;
        private System.Windows.Forms.Label Label_ChapterTitle;
        private System.Windows.Forms.Button Button_ChapterClose;
        private System.Windows.Forms.DataGridView DataGridView_BookList;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_BookList_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_BookList_ID;
        private System.Windows.Forms.BindingSource BindingSource_Book_DataSource;
        private ComponentFactory.Krypton.Toolkit.KryptonTrackBar TrackBar_Volume;
        private System.Windows.Forms.Panel Panel_Music;
        private System.Windows.Forms.TextBox TextBox_ChapterName;
        private System.Windows.Forms.PictureBox PictureBox_Bookmarks;
        private System.Windows.Forms.PictureBox PictureBox_Previous;
        private System.Windows.Forms.PictureBox PictureBox_SlideBackward;
        private System.Windows.Forms.PictureBox PictureBox_Music_Stop;
        private System.Windows.Forms.PictureBox PictureBox_Music_Pause;
        private System.Windows.Forms.PictureBox PictureBox_Music_Play;
        private System.Windows.Forms.PictureBox PictureBox_Timer;
        private System.Windows.Forms.PictureBox PictureBox_Next;
        private System.Windows.Forms.PictureBox PictureBox_SlideForward;
        private System.Windows.Forms.PictureBox PictureBox_AddBookmark;
        private System.Windows.Forms.Panel Panel_Mini_Timer;
        private System.Windows.Forms.Button Button_MiniPanelHide;
        private System.Windows.Forms.Panel Panel_TimerSeparator;
        private System.Windows.Forms.Label Label_TimerEnd;
        private System.Windows.Forms.Label Label_TimerStart;
        private System.Windows.Forms.Label Label_PeriodEnd;
        private System.Windows.Forms.Label Label_PeriodStart;
        private System.Windows.Forms.Label Label_PlayTimer;
        private System.Windows.Forms.Label Label_PeriodTime;
        private System.Windows.Forms.PictureBox PictureBox_TimerStart;
        private System.Windows.Forms.PictureBox PictureBox_TimerStop;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel KryptonWrapLabel_BookDesc;
        private System.Windows.Forms.Timer Timer_Book_Period_Timing;
        private System.Windows.Forms.Label Label_NoBook;
        private System.Windows.Forms.DataGridViewImageColumn DataGridViewImageColumn_1;
        private System.Windows.Forms.DataGridViewImageColumn DataGridViewImageColumn_2;
        private System.Windows.Forms.PictureBox PictureBox_Logo;
        private FilePictureBox PictureBox_BookCover;
        private System.Windows.Forms.TabControl TabControl1;
        private System.Windows.Forms.TabPage TabPage1;
        private System.Windows.Forms.TabPage TabPage2;
        private System.Windows.Forms.DataGridView DataGridView_AddBook;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_AddBook_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_AddBook_Path;
        private System.Windows.Forms.Button Button_AddBook_Ok;
        private System.Windows.Forms.Button Button_AddBook_Cancel;
        private System.Windows.Forms.Label Label_AddbookTitle;
        private System.Windows.Forms.BindingSource BindingSource_Chapter;
        private System.Windows.Forms.Label Label_Header;
    }
}
