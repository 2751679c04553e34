namespace SelroTro.TerminalWersje
{
    public partial class FmDaneWersji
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
            this.cbAplikacja = new System.Windows.Forms.ComboBox();
            this.lbAplikacja = new System.Windows.Forms.Label();
            this.gbDaneWersji = new System.Windows.Forms.GroupBox();
            this.chbZaktualizowano = new System.Windows.Forms.CheckBox();
            this.btSciezka = new System.Windows.Forms.Button();
            this.edSciezkaDoWersji = new System.Windows.Forms.TextBox();
            this.lbSciezkaDoWersji = new System.Windows.Forms.Label();
            this.edDataWersji = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lbNrWersji = new System.Windows.Forms.Label();
            this.edNrWersji = new System.Windows.Forms.TextBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tpTerminaleZaktualizowane = new System.Windows.Forms.TabPage();
            this.ftBox = new SelroTro.Komponenty.TreeList.FilterTextBox();
            this.lvTerminaleZaktualizowane = new SelroTro.Komponenty.TreeList.ContainerListView();
            this.btAnuluj = new System.Windows.Forms.Button();
            this.btZapisz = new System.Windows.Forms.Button();
            this.gbDaneWersji.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tpTerminaleZaktualizowane.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbAplikacja
            // 
            this.cbAplikacja.FormattingEnabled = true;
            this.cbAplikacja.Location = new System.Drawing.Point(129, 19);
            this.cbAplikacja.Name = "cbAplikacja";
            this.cbAplikacja.Size = new System.Drawing.Size(214, 21);
            this.cbAplikacja.TabIndex = 0;
            // 
            // lbAplikacja
            // 
            this.lbAplikacja.AutoSize = true;
            this.lbAplikacja.Location = new System.Drawing.Point(22, 22);
            this.lbAplikacja.Name = "lbAplikacja";
            this.lbAplikacja.Size = new System.Drawing.Size(50, 13);
            this.lbAplikacja.TabIndex = 1;
            this.lbAplikacja.Text = "Aplikacja";
            // 
            // gbDaneWersji
            // 
            this.gbDaneWersji.Controls.Add(this.chbZaktualizowano);
            this.gbDaneWersji.Controls.Add(this.btSciezka);
            this.gbDaneWersji.Controls.Add(this.edSciezkaDoWersji);
            this.gbDaneWersji.Controls.Add(this.lbSciezkaDoWersji);
            this.gbDaneWersji.Controls.Add(this.edDataWersji);
            this.gbDaneWersji.Controls.Add(this.label1);
            this.gbDaneWersji.Controls.Add(this.lbNrWersji);
            this.gbDaneWersji.Controls.Add(this.edNrWersji);
            this.gbDaneWersji.Controls.Add(this.cbAplikacja);
            this.gbDaneWersji.Controls.Add(this.lbAplikacja);
            this.gbDaneWersji.Location = new System.Drawing.Point(10, 7);
            this.gbDaneWersji.Name = "gbDaneWersji";
            this.gbDaneWersji.Size = new System.Drawing.Size(613, 131);
            this.gbDaneWersji.TabIndex = 2;
            this.gbDaneWersji.TabStop = false;
            // 
            // chbZaktualizowano
            // 
            this.chbZaktualizowano.AutoSize = true;
            this.chbZaktualizowano.Location = new System.Drawing.Point(455, 22);
            this.chbZaktualizowano.Name = "chbZaktualizowano";
            this.chbZaktualizowano.Size = new System.Drawing.Size(135, 17);
            this.chbZaktualizowano.TabIndex = 8;
            this.chbZaktualizowano.Text = "Wersja zaktualizowana";
            this.chbZaktualizowano.UseVisualStyleBackColor = true;
            // 
            // btSciezka
            // 
            this.btSciezka.Location = new System.Drawing.Point(566, 96);
            this.btSciezka.Name = "btSciezka";
            this.btSciezka.Size = new System.Drawing.Size(28, 23);
            this.btSciezka.TabIndex = 4;
            this.btSciezka.Text = "...";
            this.btSciezka.UseVisualStyleBackColor = true;
            this.btSciezka.Click += new System.EventHandler(this.btSciezka_Click);
            // 
            // edSciezkaDoWersji
            // 
            this.edSciezkaDoWersji.Location = new System.Drawing.Point(129, 98);
            this.edSciezkaDoWersji.Name = "edSciezkaDoWersji";
            this.edSciezkaDoWersji.ReadOnly = true;
            this.edSciezkaDoWersji.Size = new System.Drawing.Size(430, 20);
            this.edSciezkaDoWersji.TabIndex = 3;
            // 
            // lbSciezkaDoWersji
            // 
            this.lbSciezkaDoWersji.AutoSize = true;
            this.lbSciezkaDoWersji.Location = new System.Drawing.Point(22, 101);
            this.lbSciezkaDoWersji.Name = "lbSciezkaDoWersji";
            this.lbSciezkaDoWersji.Size = new System.Drawing.Size(89, 13);
            this.lbSciezkaDoWersji.TabIndex = 7;
            this.lbSciezkaDoWersji.Text = "Ścieżka do wersji";
            // 
            // edDataWersji
            // 
            this.edDataWersji.Location = new System.Drawing.Point(129, 72);
            this.edDataWersji.Name = "edDataWersji";
            this.edDataWersji.ReadOnly = true;
            this.edDataWersji.Size = new System.Drawing.Size(100, 20);
            this.edDataWersji.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(22, 75);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Data wersji";
            // 
            // lbNrWersji
            // 
            this.lbNrWersji.AutoSize = true;
            this.lbNrWersji.Location = new System.Drawing.Point(22, 49);
            this.lbNrWersji.Name = "lbNrWersji";
            this.lbNrWersji.Size = new System.Drawing.Size(47, 13);
            this.lbNrWersji.TabIndex = 3;
            this.lbNrWersji.Text = "Nr wersji";
            // 
            // edNrWersji
            // 
            this.edNrWersji.Location = new System.Drawing.Point(129, 46);
            this.edNrWersji.Name = "edNrWersji";
            this.edNrWersji.Size = new System.Drawing.Size(100, 20);
            this.edNrWersji.TabIndex = 1;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tpTerminaleZaktualizowane);
            this.tabControl1.Location = new System.Drawing.Point(10, 144);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(613, 244);
            this.tabControl1.TabIndex = 3;
            // 
            // tpTerminaleZaktualizowane
            // 
            this.tpTerminaleZaktualizowane.Controls.Add(this.ftBox);
            this.tpTerminaleZaktualizowane.Controls.Add(this.lvTerminaleZaktualizowane);
            this.tpTerminaleZaktualizowane.Location = new System.Drawing.Point(4, 22);
            this.tpTerminaleZaktualizowane.Name = "tpTerminaleZaktualizowane";
            this.tpTerminaleZaktualizowane.Padding = new System.Windows.Forms.Padding(3);
            this.tpTerminaleZaktualizowane.Size = new System.Drawing.Size(605, 218);
            this.tpTerminaleZaktualizowane.TabIndex = 0;
            this.tpTerminaleZaktualizowane.Text = "Terminale zaktualizowane";
            this.tpTerminaleZaktualizowane.UseVisualStyleBackColor = true;
            // 
            // ftBox
            // 
            this.ftBox.Location = new System.Drawing.Point(3, 10);
            this.ftBox.Name = "ftBox";
            this.ftBox.SelectionStart = 0;
            this.ftBox.Size = new System.Drawing.Size(167, 20);
            this.ftBox.TabIndex = 6;
            this.ftBox.ToolTipEraseText = null;
            // 
            // lvTerminaleZaktualizowane
            // 
            this.lvTerminaleZaktualizowane.BackColorAlternating = System.Drawing.Color.AliceBlue;
            this.lvTerminaleZaktualizowane.DefaultItemHeight = 20;
            this.lvTerminaleZaktualizowane.FilterStronicowanieObslugaWewnetrzna = false;
            this.lvTerminaleZaktualizowane.FilterTextBox = this.ftBox;
            this.lvTerminaleZaktualizowane.GridLineColor = System.Drawing.Color.Silver;
            this.lvTerminaleZaktualizowane.GridLines = ((SelroTro.Komponenty.TreeList.GridLines)((SelroTro.Komponenty.TreeList.GridLines.Horizontal | SelroTro.Komponenty.TreeList.GridLines.Vertical)));
            this.lvTerminaleZaktualizowane.InactiveColors = false;
            this.lvTerminaleZaktualizowane.Location = new System.Drawing.Point(3, 38);
            this.lvTerminaleZaktualizowane.Name = "lvTerminaleZaktualizowane";
            this.lvTerminaleZaktualizowane.RozmiarStrony = 50;
            this.lvTerminaleZaktualizowane.Size = new System.Drawing.Size(599, 177);
            this.lvTerminaleZaktualizowane.TabIndex = 5;
            this.lvTerminaleZaktualizowane.ToolTipNaCalejKolumnie = false;
            this.lvTerminaleZaktualizowane.VScrollBarValue = 0;
            // 
            // btAnuluj
            // 
            this.btAnuluj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btAnuluj.Location = new System.Drawing.Point(546, 394);
            this.btAnuluj.Name = "btAnuluj";
            this.btAnuluj.Size = new System.Drawing.Size(75, 23);
            this.btAnuluj.TabIndex = 32;
            this.btAnuluj.Text = "Anuluj";
            this.btAnuluj.UseVisualStyleBackColor = true;
            this.btAnuluj.Click += new System.EventHandler(this.btAnuluj_Click);
            // 
            // btZapisz
            // 
            this.btZapisz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btZapisz.Location = new System.Drawing.Point(465, 394);
            this.btZapisz.Name = "btZapisz";
            this.btZapisz.Size = new System.Drawing.Size(75, 23);
            this.btZapisz.TabIndex = 31;
            this.btZapisz.Text = "Zapisz";
            this.btZapisz.UseVisualStyleBackColor = true;
            this.btZapisz.Click += new System.EventHandler(this.btZapisz_Click);
            // 
            // FmDaneWersji
            // 
            this.AcceptButton = this.btZapisz;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btAnuluj;
            this.ClientSize = new System.Drawing.Size(635, 427);
            this.Controls.Add(this.btAnuluj);
            this.Controls.Add(this.btZapisz);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.gbDaneWersji);
            this.Name = "FmDaneWersji";
            this.Text = "Dane wersji";
            this.gbDaneWersji.ResumeLayout(false);
            this.gbDaneWersji.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tpTerminaleZaktualizowane.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ComboBox cbAplikacja;
        private System.Windows.Forms.Label lbAplikacja;
        private System.Windows.Forms.GroupBox gbDaneWersji;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tpTerminaleZaktualizowane;
        private System.Windows.Forms.Button btAnuluj;
        private System.Windows.Forms.Button btZapisz;
        private SelroTro.Komponenty.TreeList.ContainerListView lvTerminaleZaktualizowane;
        private System.Windows.Forms.Label lbNrWersji;
        private System.Windows.Forms.TextBox edNrWersji;
        private System.Windows.Forms.Button btSciezka;
        private System.Windows.Forms.TextBox edSciezkaDoWersji;
        private System.Windows.Forms.Label lbSciezkaDoWersji;
        private System.Windows.Forms.TextBox edDataWersji;
        private System.Windows.Forms.Label label1;
        private Komponenty.TreeList.FilterTextBox ftBox;
        private System.Windows.Forms.CheckBox chbZaktualizowano;
    }
}
