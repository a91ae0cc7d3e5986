namespace LORREVEX
{
    partial class FrmExpenseList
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
            this.ExpenseListGridView = new System.Windows.Forms.DataGridView();
            this.lblTitle = new System.Windows.Forms.Label();
            this.InSearch = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.ExpenseListGridView)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ExpenseListGridView
            // 
            this.ExpenseListGridView.AllowUserToAddRows = false;
            this.ExpenseListGridView.AllowUserToDeleteRows = false;
            this.ExpenseListGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.ExpenseListGridView.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.ExpenseListGridView.ColumnHeadersHeight = 29;
            this.ExpenseListGridView.Location = new System.Drawing.Point(12, 110);
            this.ExpenseListGridView.Name = "ExpenseListGridView";
            this.ExpenseListGridView.ReadOnly = true;
            this.ExpenseListGridView.RowHeadersWidth = 51;
            this.ExpenseListGridView.RowTemplate.Height = 24;
            this.ExpenseListGridView.Size = new System.Drawing.Size(890, 578);
            this.ExpenseListGridView.TabIndex = 43;
            this.ExpenseListGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Button_CellClick);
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
            this.lblTitle.Text = "Expense List";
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
            // FrmExpenseList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(914, 698);
            this.Controls.Add(this.ExpenseListGridView);
            this.Controls.Add(this.InSearch);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.panel1);
            this.Name = "FrmExpenseList";
            this.Text = "Expense List";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Load += new System.EventHandler(this.FrmExpenseList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ExpenseListGridView)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.DataGridView ExpenseListGridView;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.TextBox InSearch;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel panel1;
    }
}
