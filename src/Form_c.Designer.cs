namespace TORLAVO
{
	partial class Form_c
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

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.cms1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.cms1_dodaj = new System.Windows.Forms.ToolStripMenuItem();
			this.pole_il_dozam = new System.Windows.Forms.ToolStripTextBox();
			this.linkl1 = new System.Windows.Forms.LinkLabel();
			this.ftp_info = new System.Windows.Forms.TextBox();
			this.sct_0 = new System.Windows.Forms.SplitContainer();
			this.sct_1 = new System.Windows.Forms.SplitContainer();
			this.gbox1 = new System.Windows.Forms.GroupBox();
			this.grid_c = new System.Windows.Forms.DataGridView();
			this.gbox2a = new System.Windows.Forms.GroupBox();
			this.rtb_z = new System.Windows.Forms.RichTextBox();
			this.gbox2 = new System.Windows.Forms.GroupBox();
			this.grid_z = new System.Windows.Forms.DataGridView();
			this.linkl2 = new System.Windows.Forms.LinkLabel();
			this.sct_3 = new System.Windows.Forms.SplitContainer();
			this.pole_info = new System.Windows.Forms.RichTextBox();
			this.gbox3 = new System.Windows.Forms.GroupBox();
			this.grid_zam = new System.Windows.Forms.DataGridView();
			this.cms2 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.cms2_del1 = new System.Windows.Forms.ToolStripMenuItem();
			this.cms2_del_all = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.cms2_drk = new System.Windows.Forms.ToolStripMenuItem();
			this.cms2_send = new System.Windows.Forms.ToolStripMenuItem();
			this.cms2_save = new System.Windows.Forms.ToolStripMenuItem();
			this.label9 = new System.Windows.Forms.Label();
			this.pole_seek = new System.Windows.Forms.TextBox();
			this.gbox4 = new System.Windows.Forms.GroupBox();
			this.p_flaga = new System.Windows.Forms.TextBox();
			this.p_cenab = new System.Windows.Forms.TextBox();
			this.p_cenas = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.p_stan = new System.Windows.Forms.TextBox();
			this.lab_s = new System.Windows.Forms.Label();
			this.p_indeks = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.p_jedn_miary = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.p_nazwa = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.p_kod_prod = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.dtp1 = new System.Windows.Forms.DateTimePicker();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.rb_zam = new System.Windows.Forms.RichTextBox();
			this.tim_end = new System.Windows.Forms.Timer(this.components);
			this.ch_lzam = new System.Windows.Forms.CheckBox();
			this.pgb1 = new System.Windows.Forms.ProgressBar();
			this.cms1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.sct_0)).BeginInit();
			this.sct_0.Panel1.SuspendLayout();
			this.sct_0.Panel2.SuspendLayout();
			this.sct_0.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.sct_1)).BeginInit();
			this.sct_1.Panel1.SuspendLayout();
			this.sct_1.Panel2.SuspendLayout();
			this.sct_1.SuspendLayout();
			this.gbox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grid_c)).BeginInit();
			this.gbox2a.SuspendLayout();
			this.gbox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grid_z)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sct_3)).BeginInit();
			this.sct_3.Panel1.SuspendLayout();
			this.sct_3.Panel2.SuspendLayout();
			this.sct_3.SuspendLayout();
			this.gbox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grid_zam)).BeginInit();
			this.cms2.SuspendLayout();
			this.gbox4.SuspendLayout();
			this.SuspendLayout();
			// 
			// cms1
			// 
			this.cms1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.cms1_dodaj,
			this.pole_il_dozam});
			this.cms1.Name = "cms1";
			this.cms1.Size = new System.Drawing.Size(191, 51);
			// 
			// cms1_dodaj
			// 
			this.cms1_dodaj.Name = "cms1_dodaj";
			this.cms1_dodaj.Size = new System.Drawing.Size(190, 22);
			this.cms1_dodaj.Text = "dodaj do zamówienia ";
			this.cms1_dodaj.Click += new System.EventHandler(this.dodajDoZamówienia);
			// 
			// pole_il_dozam
			// 
			this.pole_il_dozam.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pole_il_dozam.Name = "pole_il_dozam";
			this.pole_il_dozam.Size = new System.Drawing.Size(100, 23);
			this.pole_il_dozam.Text = "1 ";
			this.pole_il_dozam.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// linkl1
			// 
			this.linkl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.linkl1.AutoSize = true;
			this.linkl1.Location = new System.Drawing.Point(896, 5);
			this.linkl1.Name = "linkl1";
			this.linkl1.Size = new System.Drawing.Size(100, 13);
			this.linkl1.TabIndex = 17;
			this.linkl1.TabStop = true;
			this.linkl1.Text = "pobierz aktualizacje";
			this.linkl1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkl1_LinkClicked);
			// 
			// ftp_info
			// 
			this.ftp_info.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.ftp_info.Location = new System.Drawing.Point(334, 2);
			this.ftp_info.Name = "ftp_info";
			this.ftp_info.ReadOnly = true;
			this.ftp_info.Size = new System.Drawing.Size(556, 20);
			this.ftp_info.TabIndex = 18;
			this.ftp_info.Text = "ftp info...";
			this.ftp_info.Visible = false;
			// 
			// sct_0
			// 
			this.sct_0.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.sct_0.Location = new System.Drawing.Point(12, 22);
			this.sct_0.Name = "sct_0";
			this.sct_0.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.sct_0.Panel1.Controls.Add(this.sct_1);
			this.sct_0.Panel2.Controls.Add(this.linkl2);
			this.sct_0.Panel2.Controls.Add(this.sct_3);
			this.sct_0.Panel2.Controls.Add(this.label9);
			this.sct_0.Panel2.Controls.Add(this.pole_seek);
			this.sct_0.Panel2.Controls.Add(this.gbox4);
			this.sct_0.Size = new System.Drawing.Size(984, 584);
			this.sct_0.SplitterDistance = 456;
			this.sct_0.TabIndex = 21;
			// 
			// sct_1
			// 
			this.sct_1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.sct_1.Location = new System.Drawing.Point(0, 3);
			this.sct_1.Name = "sct_1";
			this.sct_1.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.sct_1.Panel1.AutoScroll = true;
			this.sct_1.Panel1.Controls.Add(this.gbox1);
			this.sct_1.Panel2.AutoScroll = true;
			this.sct_1.Panel2.AutoScrollMinSize = new System.Drawing.Size(0, 10);
			this.sct_1.Panel2.Controls.Add(this.gbox2a);
			this.sct_1.Panel2.Controls.Add(this.gbox2);
			this.sct_1.Size = new System.Drawing.Size(984, 450);
			this.sct_1.SplitterDistance = 384;
			this.sct_1.TabIndex = 14;
			// 
			// gbox1
			// 
			this.gbox1.Controls.Add(this.grid_c);
			this.gbox1.Location = new System.Drawing.Point(48, 27);
			this.gbox1.Name = "gbox1";
			this.gbox1.Size = new System.Drawing.Size(423, 338);
			this.gbox1.TabIndex = 2;
			this.gbox1.TabStop = false;
			this.gbox1.Text = "Katalog części";
			// 
			// grid_c
			// 
			this.grid_c.BackgroundColor = System.Drawing.SystemColors.ControlLight;
			this.grid_c.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.grid_c.ContextMenuStrip = this.cms1;
			this.grid_c.Location = new System.Drawing.Point(20, 19);
			this.grid_c.Name = "grid_c";
			this.grid_c.Size = new System.Drawing.Size(163, 123);
			this.grid_c.TabIndex = 0;
			this.grid_c.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_c_RowEnter);
			// 
			// gbox2a
			// 
			this.gbox2a.Controls.Add(this.rtb_z);
			this.gbox2a.Location = new System.Drawing.Point(705, 7);
			this.gbox2a.Name = "gbox2a";
			this.gbox2a.Size = new System.Drawing.Size(269, 52);
			this.gbox2a.TabIndex = 18;
			this.gbox2a.TabStop = false;
			this.gbox2a.Text = "Informacje dodatkowe";
			// 
			// rtb_z
			// 
			this.rtb_z.BackColor = System.Drawing.SystemColors.ControlLight;
			this.rtb_z.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.rtb_z.Location = new System.Drawing.Point(67, 16);
			this.rtb_z.Name = "rtb_z";
			this.rtb_z.Size = new System.Drawing.Size(155, 26);
			this.rtb_z.TabIndex = 0;
			this.rtb_z.Text = "";
			// 
			// gbox2
			// 
			this.gbox2.Controls.Add(this.grid_z);
			this.gbox2.Location = new System.Drawing.Point(11, 5);
			this.gbox2.Name = "gbox2";
			this.gbox2.Size = new System.Drawing.Size(679, 56);
			this.gbox2.TabIndex = 17;
			this.gbox2.TabStop = false;
			this.gbox2.Text = "Zamienniki";
			// 
			// grid_z
			// 
			this.grid_z.BackgroundColor = System.Drawing.SystemColors.ControlLight;
			this.grid_z.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.grid_z.Location = new System.Drawing.Point(12, 18);
			this.grid_z.Name = "grid_z";
			this.grid_z.Size = new System.Drawing.Size(215, 24);
			this.grid_z.TabIndex = 1;
			this.grid_z.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_z_RowEnter);
			this.grid_z.DoubleClick += new System.EventHandler(this.grid_z_DoubleClick);
			// 
			// linkl2
			// 
			this.linkl2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.linkl2.AutoSize = true;
			this.linkl2.Location = new System.Drawing.Point(332, 19);
			this.linkl2.Name = "linkl2";
			this.linkl2.Size = new System.Drawing.Size(104, 13);
			this.linkl2.TabIndex = 24;
			this.linkl2.TabStop = true;
			this.linkl2.Text = "sprawdź dostępność";
			this.linkl2.Click += new System.EventHandler(this.linkl2_Click);
			// 
			// sct_3
			// 
			this.sct_3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.sct_3.Location = new System.Drawing.Point(445, 1);
			this.sct_3.Name = "sct_3";
			this.sct_3.Panel1.Controls.Add(this.pole_info);
			this.sct_3.Panel1MinSize = 30;
			this.sct_3.Panel2.Controls.Add(this.gbox3);
			this.sct_3.Panel2MinSize = 200;
			this.sct_3.Size = new System.Drawing.Size(538, 122);
			this.sct_3.SplitterDistance = 248;
			this.sct_3.SplitterWidth = 10;
			this.sct_3.TabIndex = 23;
			// 
			// pole_info
			// 
			this.pole_info.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.pole_info.Location = new System.Drawing.Point(7, 6);
			this.pole_info.Name = "pole_info";
			this.pole_info.Size = new System.Drawing.Size(238, 116);
			this.pole_info.TabIndex = 0;
			this.pole_info.Text = "";
			// 
			// gbox3
			// 
			this.gbox3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.gbox3.Controls.Add(this.grid_zam);
			this.gbox3.Location = new System.Drawing.Point(15, 8);
			this.gbox3.Name = "gbox3";
			this.gbox3.Size = new System.Drawing.Size(93, 96);
			this.gbox3.TabIndex = 20;
			this.gbox3.TabStop = false;
			this.gbox3.Text = "Bieżące zamówienie";
			// 
			// grid_zam
			// 
			this.grid_zam.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.grid_zam.BackgroundColor = System.Drawing.SystemColors.ControlLight;
			this.grid_zam.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.grid_zam.ContextMenuStrip = this.cms2;
			this.grid_zam.Location = new System.Drawing.Point(18, 26);
			this.grid_zam.Name = "grid_zam";
			this.grid_zam.Size = new System.Drawing.Size(7, 58);
			this.grid_zam.TabIndex = 2;
			// 
			// cms2
			// 
			this.cms2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.cms2_del1,
			this.cms2_del_all,
			this.toolStripSeparator1,
			this.cms2_drk,
			this.cms2_send,
			this.cms2_save});
			this.cms2.Name = "cms2";
			this.cms2.Size = new System.Drawing.Size(240, 120);
			// 
			// cms2_del1
			// 
			this.cms2_del1.Name = "cms2_del1";
			this.cms2_del1.Size = new System.Drawing.Size(239, 22);
			this.cms2_del1.Text = "usuń zaznaczone pozycje";
			this.cms2_del1.Click += new System.EventHandler(this.cms2_del1_Click);
			// 
			// cms2_del_all
			// 
			this.cms2_del_all.Name = "cms2_del_all";
			this.cms2_del_all.Size = new System.Drawing.Size(239, 22);
			this.cms2_del_all.Text = "usuń całe zamówienie";
			this.cms2_del_all.Click += new System.EventHandler(this.cms2_del_all_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(236, 6);
			// 
			// cms2_drk
			// 
			this.cms2_drk.Name = "cms2_drk";
			this.cms2_drk.Size = new System.Drawing.Size(239, 22);
			this.cms2_drk.Text = "wydruk kontrolny";
			this.cms2_drk.Click += new System.EventHandler(this.cms2_drk_Click);
			// 
			// cms2_send
			// 
			this.cms2_send.Name = "cms2_send";
			this.cms2_send.Size = new System.Drawing.Size(239, 22);
			this.cms2_send.Text = "wyślij zamówienie do dostawcy";
			this.cms2_send.Click += new System.EventHandler(this.cms2_send_Click);
			// 
			// cms2_save
			// 
			this.cms2_save.Name = "cms2_save";
			this.cms2_save.Size = new System.Drawing.Size(239, 22);
			this.cms2_save.Text = "zapisz zamówienie w pliku xfr";
			this.cms2_save.Click += new System.EventHandler(this.cms2_save_Click);
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(8, 4);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(39, 13);
			this.label9.TabIndex = 22;
			this.label9.Text = "Znajdź";
			// 
			// pole_seek
			// 
			this.pole_seek.Location = new System.Drawing.Point(53, 1);
			this.pole_seek.Name = "pole_seek";
			this.pole_seek.Size = new System.Drawing.Size(178, 20);
			this.pole_seek.TabIndex = 21;
			this.pole_seek.TextChanged += new System.EventHandler(this.pole_seek_TextChanged);
			// 
			// gbox4
			// 
			this.gbox4.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.gbox4.Controls.Add(this.p_flaga);
			this.gbox4.Controls.Add(this.p_cenab);
			this.gbox4.Controls.Add(this.p_cenas);
			this.gbox4.Controls.Add(this.label8);
			this.gbox4.Controls.Add(this.label7);
			this.gbox4.Controls.Add(this.p_stan);
			this.gbox4.Controls.Add(this.lab_s);
			this.gbox4.Controls.Add(this.p_indeks);
			this.gbox4.Controls.Add(this.label4);
			this.gbox4.Controls.Add(this.p_jedn_miary);
			this.gbox4.Controls.Add(this.label3);
			this.gbox4.Controls.Add(this.p_nazwa);
			this.gbox4.Controls.Add(this.label2);
			this.gbox4.Controls.Add(this.p_kod_prod);
			this.gbox4.Controls.Add(this.label1);
			this.gbox4.Location = new System.Drawing.Point(0, 28);
			this.gbox4.Name = "gbox4";
			this.gbox4.Size = new System.Drawing.Size(439, 96);
			this.gbox4.TabIndex = 15;
			this.gbox4.TabStop = false;
			this.gbox4.Text = "SZCZEGÓŁY WYBRANEJ POZYCJI";
			// 
			// p_flaga
			// 
			this.p_flaga.Location = new System.Drawing.Point(205, 16);
			this.p_flaga.Name = "p_flaga";
			this.p_flaga.ReadOnly = true;
			this.p_flaga.Size = new System.Drawing.Size(26, 20);
			this.p_flaga.TabIndex = 14;
			// 
			// p_cenab
			// 
			this.p_cenab.Location = new System.Drawing.Point(321, 68);
			this.p_cenab.Name = "p_cenab";
			this.p_cenab.ReadOnly = true;
			this.p_cenab.Size = new System.Drawing.Size(112, 20);
			this.p_cenab.TabIndex = 13;
			this.p_cenab.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// p_cenas
			// 
			this.p_cenas.Location = new System.Drawing.Point(321, 42);
			this.p_cenas.Name = "p_cenas";
			this.p_cenas.ReadOnly = true;
			this.p_cenas.Size = new System.Drawing.Size(112, 20);
			this.p_cenas.TabIndex = 12;
			this.p_cenas.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(244, 71);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(65, 13);
			this.label8.TabIndex = 11;
			this.label8.Text = "Cena brutto ";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(244, 45);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(62, 13);
			this.label7.TabIndex = 10;
			this.label7.Text = "Cena netto ";
			// 
			// p_stan
			// 
			this.p_stan.Location = new System.Drawing.Point(349, 16);
			this.p_stan.Name = "p_stan";
			this.p_stan.ReadOnly = true;
			this.p_stan.Size = new System.Drawing.Size(84, 20);
			this.p_stan.TabIndex = 9;
			this.p_stan.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lab_s
			// 
			this.lab_s.AutoSize = true;
			this.lab_s.Location = new System.Drawing.Point(244, 19);
			this.lab_s.Name = "lab_s";
			this.lab_s.Size = new System.Drawing.Size(86, 13);
			this.lab_s.TabIndex = 8;
			this.lab_s.Text = "Stan u dostawcy";
			// 
			// p_indeks
			// 
			this.p_indeks.Location = new System.Drawing.Point(165, 68);
			this.p_indeks.Name = "p_indeks";
			this.p_indeks.ReadOnly = true;
			this.p_indeks.Size = new System.Drawing.Size(66, 20);
			this.p_indeks.TabIndex = 7;
			this.p_indeks.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(120, 71);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(39, 13);
			this.label4.TabIndex = 6;
			this.label4.Text = "Indeks";
			// 
			// p_jedn_miary
			// 
			this.p_jedn_miary.Location = new System.Drawing.Point(72, 68);
			this.p_jedn_miary.Name = "p_jedn_miary";
			this.p_jedn_miary.ReadOnly = true;
			this.p_jedn_miary.Size = new System.Drawing.Size(42, 20);
			this.p_jedn_miary.TabIndex = 5;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(7, 71);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(57, 13);
			this.label3.TabIndex = 4;
			this.label3.Text = "Jedn.miary";
			// 
			// p_nazwa
			// 
			this.p_nazwa.Location = new System.Drawing.Point(53, 42);
			this.p_nazwa.Name = "p_nazwa";
			this.p_nazwa.ReadOnly = true;
			this.p_nazwa.Size = new System.Drawing.Size(178, 20);
			this.p_nazwa.TabIndex = 3;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(7, 45);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(40, 13);
			this.label2.TabIndex = 2;
			this.label2.Text = "Nazwa";
			// 
			// p_kod_prod
			// 
			this.p_kod_prod.Location = new System.Drawing.Point(72, 16);
			this.p_kod_prod.Name = "p_kod_prod";
			this.p_kod_prod.ReadOnly = true;
			this.p_kod_prod.Size = new System.Drawing.Size(127, 20);
			this.p_kod_prod.TabIndex = 1;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(7, 19);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(63, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Oznaczenie";
			// 
			// dtp1
			// 
			this.dtp1.Location = new System.Drawing.Point(11, 2);
			this.dtp1.Name = "dtp1";
			this.dtp1.Size = new System.Drawing.Size(200, 20);
			this.dtp1.TabIndex = 22;
			// 
			// timer1
			// 
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// rb_zam
			// 
			this.rb_zam.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.rb_zam.Location = new System.Drawing.Point(386, 101);
			this.rb_zam.Name = "rb_zam";
			this.rb_zam.Size = new System.Drawing.Size(600, 491);
			this.rb_zam.TabIndex = 25;
			this.rb_zam.Text = "";
			// 
			// tim_end
			// 
			this.tim_end.Tick += new System.EventHandler(this.tim_end_Tick);
			// 
			// ch_lzam
			// 
			this.ch_lzam.AutoSize = true;
			this.ch_lzam.Location = new System.Drawing.Point(217, 5);
			this.ch_lzam.Name = "ch_lzam";
			this.ch_lzam.Size = new System.Drawing.Size(128, 17);
			this.ch_lzam.TabIndex = 26;
			this.ch_lzam.Text = "zgoda na zamówienia";
			this.ch_lzam.UseVisualStyleBackColor = true;
			this.ch_lzam.Visible = false;
			// 
			// pgb1
			// 
			this.pgb1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.pgb1.Location = new System.Drawing.Point(217, 21);
			this.pgb1.Name = "pgb1";
			this.pgb1.Size = new System.Drawing.Size(776, 4);
			this.pgb1.TabIndex = 27;
			this.pgb1.Visible = false;
			// 
			// Form_c
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1008, 612);
			this.Controls.Add(this.pgb1);
			this.Controls.Add(this.ch_lzam);
			this.Controls.Add(this.dtp1);
			this.Controls.Add(this.sct_0);
			this.Controls.Add(this.ftp_info);
			this.Controls.Add(this.linkl1);
			this.Controls.Add(this.rb_zam);
			this.KeyPreview = true;
			this.Name = "Form_c";
			this.Text = "Form_c";
			this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Form_c_KeyPress);
			this.cms1.ResumeLayout(false);
			this.cms1.PerformLayout();
			this.sct_0.Panel1.ResumeLayout(false);
			this.sct_0.Panel2.ResumeLayout(false);
			this.sct_0.Panel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.sct_0)).EndInit();
			this.sct_0.ResumeLayout(false);
			this.sct_1.Panel1.ResumeLayout(false);
			this.sct_1.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.sct_1)).EndInit();
			this.sct_1.ResumeLayout(false);
			this.gbox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grid_c)).EndInit();
			this.gbox2a.ResumeLayout(false);
			this.gbox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grid_z)).EndInit();
			this.sct_3.Panel1.ResumeLayout(false);
			this.sct_3.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.sct_3)).EndInit();
			this.sct_3.ResumeLayout(false);
			this.gbox3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grid_zam)).EndInit();
			this.cms2.ResumeLayout(false);
			this.gbox4.ResumeLayout(false);
			this.gbox4.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.LinkLabel linkl1;
		private System.Windows.Forms.TextBox ftp_info;
		private System.Windows.Forms.ContextMenuStrip cms1;
		private System.Windows.Forms.ToolStripMenuItem cms1_dodaj;
		private System.Windows.Forms.ToolStripTextBox pole_il_dozam;
		private System.Windows.Forms.SplitContainer sct_0;
		private System.Windows.Forms.SplitContainer sct_1;
		private System.Windows.Forms.GroupBox gbox1;
		private System.Windows.Forms.DataGridView grid_c;
		private System.Windows.Forms.GroupBox gbox2;
		private System.Windows.Forms.DataGridView grid_z;
		private System.Windows.Forms.GroupBox gbox4;
		private System.Windows.Forms.TextBox p_cenab;
		private System.Windows.Forms.TextBox p_cenas;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox p_stan;
		private System.Windows.Forms.Label lab_s;
		private System.Windows.Forms.TextBox p_indeks;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox p_jedn_miary;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox p_nazwa;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox p_kod_prod;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.TextBox pole_seek;
		private System.Windows.Forms.SplitContainer sct_3;
		private System.Windows.Forms.GroupBox gbox3;
		private System.Windows.Forms.DataGridView grid_zam;
		private System.Windows.Forms.RichTextBox pole_info;
		private System.Windows.Forms.LinkLabel linkl2;
		private System.Windows.Forms.DateTimePicker dtp1;
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.ContextMenuStrip cms2;
		private System.Windows.Forms.ToolStripMenuItem cms2_del1;
		private System.Windows.Forms.ToolStripMenuItem cms2_del_all;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem cms2_drk;
		private System.Windows.Forms.ToolStripMenuItem cms2_send;
		private System.Windows.Forms.RichTextBox rb_zam;
		private System.Windows.Forms.Timer tim_end;
		private System.Windows.Forms.ToolStripMenuItem cms2_save;
		private System.Windows.Forms.TextBox p_flaga;
		private System.Windows.Forms.CheckBox ch_lzam;
		private System.Windows.Forms.ProgressBar pgb1;
		private System.Windows.Forms.GroupBox gbox2a;
		private System.Windows.Forms.RichTextBox rtb_z;
	}
}
