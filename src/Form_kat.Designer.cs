namespace TORLAVO
{
    partial class Form_kat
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
            this.gb1 = new System.Windows.Forms.GroupBox();
            this.ch_dr = new System.Windows.Forms.CheckBox();
            this.bt_dr = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.pole_cenas = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.p_wer = new System.Windows.Forms.TextBox();
            this.p_mod = new System.Windows.Forms.TextBox();
            this.p_mar = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cb_wer = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cb_mod = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cb_mar = new System.Windows.Forms.ComboBox();
            this.gb2 = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.pole_brutto = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.pole_vat = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.pole_netto = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.pole_suma_wyp = new System.Windows.Forms.TextBox();
            this.clb1 = new System.Windows.Forms.CheckedListBox();
            this.gb1.SuspendLayout();
            this.gb2.SuspendLayout();
            this.SuspendLayout();
            // 
            // gb1
            // 
            this.gb1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gb1.Controls.Add(this.ch_dr);
            this.gb1.Controls.Add(this.bt_dr);
            this.gb1.Controls.Add(this.label7);
            this.gb1.Controls.Add(this.pole_cenas);
            this.gb1.Controls.Add(this.label6);
            this.gb1.Controls.Add(this.p_wer);
            this.gb1.Controls.Add(this.p_mod);
            this.gb1.Controls.Add(this.p_mar);
            this.gb1.Controls.Add(this.label3);
            this.gb1.Controls.Add(this.cb_wer);
            this.gb1.Controls.Add(this.label2);
            this.gb1.Controls.Add(this.cb_mod);
            this.gb1.Controls.Add(this.label1);
            this.gb1.Controls.Add(this.cb_mar);
            this.gb1.Location = new System.Drawing.Point(12, 12);
            this.gb1.Name = "gb1";
            this.gb1.Size = new System.Drawing.Size(760, 103);
            this.gb1.TabIndex = 7;
            this.gb1.TabStop = false;
            this.gb1.Text = "POJAZD";
            // 
            // ch_dr
            // 
            this.ch_dr.AutoSize = true;
            this.ch_dr.Location = new System.Drawing.Point(647, 41);
            this.ch_dr.Name = "ch_dr";
            this.ch_dr.Size = new System.Drawing.Size(107, 17);
            this.ch_dr.TabIndex = 23;
            this.ch_dr.Text = "podgląd wydruku";
            this.ch_dr.UseVisualStyleBackColor = true;
            // 
            // bt_dr
            // 
            this.bt_dr.Location = new System.Drawing.Point(647, 16);
            this.bt_dr.Name = "bt_dr";
            this.bt_dr.Size = new System.Drawing.Size(107, 23);
            this.bt_dr.TabIndex = 22;
            this.bt_dr.Text = "Wydruk kalkulacji";
            this.bt_dr.UseVisualStyleBackColor = true;
            this.bt_dr.Click += new System.EventHandler(this.bt_dr_Click);
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(502, 76);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(139, 13);
            this.label7.TabIndex = 21;
            this.label7.Text = "Cena sprzedaży netto (PLN)";
            // 
            // pole_cenas
            // 
            this.pole_cenas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pole_cenas.Location = new System.Drawing.Point(647, 73);
            this.pole_cenas.Name = "pole_cenas";
            this.pole_cenas.ReadOnly = true;
            this.pole_cenas.Size = new System.Drawing.Size(107, 20);
            this.pole_cenas.TabIndex = 18;
            this.pole_cenas.Text = "0";
            this.pole_cenas.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(288, 22);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(25, 13);
            this.label6.TabIndex = 16;
            this.label6.Text = "kod";
            // 
            // p_wer
            // 
            this.p_wer.Location = new System.Drawing.Point(319, 71);
            this.p_wer.Name = "p_wer";
            this.p_wer.ReadOnly = true;
            this.p_wer.Size = new System.Drawing.Size(39, 20);
            this.p_wer.TabIndex = 15;
            // 
            // p_mod
            // 
            this.p_mod.Location = new System.Drawing.Point(319, 45);
            this.p_mod.Name = "p_mod";
            this.p_mod.ReadOnly = true;
            this.p_mod.Size = new System.Drawing.Size(39, 20);
            this.p_mod.TabIndex = 14;
            // 
            // p_mar
            // 
            this.p_mar.Location = new System.Drawing.Point(319, 19);
            this.p_mar.Name = "p_mar";
            this.p_mar.ReadOnly = true;
            this.p_mar.Size = new System.Drawing.Size(39, 20);
            this.p_mar.TabIndex = 13;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 76);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 13);
            this.label3.TabIndex = 12;
            this.label3.Text = "Wersja";
            // 
            // cb_wer
            // 
            this.cb_wer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_wer.FormattingEnabled = true;
            this.cb_wer.Location = new System.Drawing.Point(49, 73);
            this.cb_wer.Name = "cb_wer";
            this.cb_wer.Size = new System.Drawing.Size(233, 21);
            this.cb_wer.TabIndex = 11;
            this.cb_wer.SelectedIndexChanged += new System.EventHandler(this.cb_wer_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 49);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(36, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "Model";
            // 
            // cb_mod
            // 
            this.cb_mod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_mod.FormattingEnabled = true;
            this.cb_mod.Location = new System.Drawing.Point(49, 46);
            this.cb_mod.Name = "cb_mod";
            this.cb_mod.Size = new System.Drawing.Size(233, 21);
            this.cb_mod.TabIndex = 9;
            this.cb_mod.SelectedIndexChanged += new System.EventHandler(this.cb_mod_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(37, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Marka";
            // 
            // cb_mar
            // 
            this.cb_mar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_mar.FormattingEnabled = true;
            this.cb_mar.Location = new System.Drawing.Point(49, 19);
            this.cb_mar.Name = "cb_mar";
            this.cb_mar.Size = new System.Drawing.Size(233, 21);
            this.cb_mar.TabIndex = 7;
            this.cb_mar.SelectedIndexChanged += new System.EventHandler(this.cb_mar_SelectedIndexChanged);
            // 
            // gb2
            // 
            this.gb2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gb2.Controls.Add(this.label9);
            this.gb2.Controls.Add(this.pole_brutto);
            this.gb2.Controls.Add(this.label8);
            this.gb2.Controls.Add(this.pole_vat);
            this.gb2.Controls.Add(this.label5);
            this.gb2.Controls.Add(this.pole_netto);
            this.gb2.Controls.Add(this.label4);
            this.gb2.Controls.Add(this.pole_suma_wyp);
            this.gb2.Controls.Add(this.clb1);
            this.gb2.Location = new System.Drawing.Point(12, 121);
            this.gb2.Name = "gb2";
            this.gb2.Size = new System.Drawing.Size(760, 418);
            this.gb2.TabIndex = 8;
            this.gb2.TabStop = false;
            this.gb2.Text = "Wyposażenie dodatkowe";
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(566, 392);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(75, 13);
            this.label9.TabIndex = 28;
            this.label9.Text = "Ogółem (PLN)";
            // 
            // pole_brutto
            // 
            this.pole_brutto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pole_brutto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.pole_brutto.Location = new System.Drawing.Point(647, 389);
            this.pole_brutto.Name = "pole_brutto";
            this.pole_brutto.ReadOnly = true;
            this.pole_brutto.Size = new System.Drawing.Size(107, 20);
            this.pole_brutto.TabIndex = 27;
            this.pole_brutto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(613, 366);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(28, 13);
            this.label8.TabIndex = 26;
            this.label8.Text = "VAT";
            // 
            // pole_vat
            // 
            this.pole_vat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pole_vat.Location = new System.Drawing.Point(647, 363);
            this.pole_vat.Name = "pole_vat";
            this.pole_vat.ReadOnly = true;
            this.pole_vat.Size = new System.Drawing.Size(107, 20);
            this.pole_vat.TabIndex = 25;
            this.pole_vat.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(574, 340);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(67, 13);
            this.label5.TabIndex = 24;
            this.label5.Text = "Razem netto";
            // 
            // pole_netto
            // 
            this.pole_netto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pole_netto.Location = new System.Drawing.Point(647, 337);
            this.pole_netto.Name = "pole_netto";
            this.pole_netto.ReadOnly = true;
            this.pole_netto.Size = new System.Drawing.Size(107, 20);
            this.pole_netto.TabIndex = 23;
            this.pole_netto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(530, 314);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(111, 13);
            this.label4.TabIndex = 22;
            this.label4.Text = "Wartość wyposażenia";
            // 
            // pole_suma_wyp
            // 
            this.pole_suma_wyp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pole_suma_wyp.Location = new System.Drawing.Point(647, 311);
            this.pole_suma_wyp.Name = "pole_suma_wyp";
            this.pole_suma_wyp.ReadOnly = true;
            this.pole_suma_wyp.Size = new System.Drawing.Size(107, 20);
            this.pole_suma_wyp.TabIndex = 19;
            this.pole_suma_wyp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // clb1
            // 
            this.clb1.Dock = System.Windows.Forms.DockStyle.Top;
            this.clb1.FormattingEnabled = true;
            this.clb1.Location = new System.Drawing.Point(3, 16);
            this.clb1.Name = "clb1";
            this.clb1.Size = new System.Drawing.Size(754, 289);
            this.clb1.TabIndex = 0;
            this.clb1.SelectedValueChanged += new System.EventHandler(this.clb1_SelectedValueChanged);
            this.clb1.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.clb1_ItemCheck);
            // 
            // Form_kat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 551);
            this.Controls.Add(this.gb2);
            this.Controls.Add(this.gb1);
            this.Name = "Form_kat";
            this.Text = "Katalog pojazdów - kalkulacja ceny";
            this.gb1.ResumeLayout(false);
            this.gb1.PerformLayout();
            this.gb2.ResumeLayout(false);
            this.gb2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.GroupBox gb1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cb_wer;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cb_mod;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cb_mar;
        private System.Windows.Forms.GroupBox gb2;
        private System.Windows.Forms.CheckedListBox clb1;
        private System.Windows.Forms.TextBox p_wer;
        private System.Windows.Forms.TextBox p_mod;
        private System.Windows.Forms.TextBox p_mar;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox pole_cenas;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox pole_brutto;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox pole_vat;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox pole_netto;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox pole_suma_wyp;
        private System.Windows.Forms.Button bt_dr;
        private System.Windows.Forms.CheckBox ch_dr;
    }
}
