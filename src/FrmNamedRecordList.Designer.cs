namespace LORREVEX
{
    partial class FrmNamedRecordList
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
            this.RecordListGridView = new System.Windows.Forms.DataGridView();
            this.lblTitle = new System.Windows.Forms.Label();
            this.BtnAdd = new System.Windows.Forms.Button();
            this.InSearch = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.RecordListGridView)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // RecordListGridView
            // 
            this.RecordListGridView.AllowUserToAddRows = false;
            this.RecordListGridView.AllowUserToDeleteRows = false;
            this.RecordListGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.RecordListGridView.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.RecordListGridView.ColumnHeadersHeight = 29;
            this.RecordListGridView.Location = new System.Drawing.Point(12, 110);
            this.RecordListGridView.Name = "RecordListGridView";
            this.RecordListGridView.ReadOnly = true;
            this.RecordListGridView.RowHeadersWidth = 51;
            this.RecordListGridView.RowTemplate.Height = 24;
            this.RecordListGridView.Size = new System.Drawing.Size(890, 578);
            this.RecordListGridView.TabIndex = 43;
            this.RecordListGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Button_CellClick);
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Location = new System.Drawing.Point(16, 8);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(212, 24);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "---";
            // 
            // BtnAdd
            // 
            this.BtnAdd.BackColor = System.Drawing.Color.MediumBlue;
            this.BtnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnAdd.ForeColor = System.Drawing.Color.White;
            this.BtnAdd.Location = new System.Drawing.Point(13, 71);
            this.BtnAdd.Name = "BtnAdd";
            this.BtnAdd.Size = new System.Drawing.Size(284, 33);
            this.BtnAdd.TabIndex = 45;
            this.BtnAdd.Text = "+ New";
            this.BtnAdd.UseVisualStyleBackColor = false;
            this.BtnAdd.Click += new System.EventHandler(this.BtnAdd_Click);
            // 
            // InSearch
            // 
            this.InSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.InSearch.Location = new System.Drawing.Point(704, 74);
            this.InSearch.Name = "InSearch";
            this.InSearch.Size = new System.Drawing.Size(198, 30);
            this.InSearch.TabIndex = 44;
            this.InSearch.KeyUp += new System.Windows.Forms.KeyEventHandler(this.InSearch_KeyUp);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(637, 80);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(61, 18);
            this.label9.TabIndex = 42;
            this.label9.Text = "Search";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.RoyalBlue;
            this.panel1.Controls.Add(this.lblTitle);
            this.panel1.ForeColor = System.Drawing.Color.White;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(915, 39);
            this.panel1.TabIndex = 41;
            // 
            // FrmNamedRecordList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(914, 698);
            this.Controls.Add(this.RecordListGridView);
            this.Controls.Add(this.BtnAdd);
            this.Controls.Add(this.InSearch);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.panel1);
            this.Name = "FrmNamedRecordList";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Load += new System.EventHandler(this.FrmNamedRecordList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.RecordListGridView)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.DataGridView RecordListGridView;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Button BtnAdd;
        private System.Windows.Forms.TextBox InSearch;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel panel1;
    }
}
