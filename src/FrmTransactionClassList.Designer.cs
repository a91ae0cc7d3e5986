namespace LORREVEX
{
    partial class FrmTransactionClassList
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
            this.TransactionTypeListGridView = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.BtnAddTransactionClass = new System.Windows.Forms.Button();
            this.InSearchSalesClass = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.TransactionTypeListGridView)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // TransactionTypeListGridView
            // 
            this.TransactionTypeListGridView.AllowUserToAddRows = false;
            this.TransactionTypeListGridView.AllowUserToDeleteRows = false;
            this.TransactionTypeListGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.TransactionTypeListGridView.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.TransactionTypeListGridView.ColumnHeadersHeight = 29;
            this.TransactionTypeListGridView.Location = new System.Drawing.Point(12, 110);
            this.TransactionTypeListGridView.Name = "TransactionTypeListGridView";
            this.TransactionTypeListGridView.RowHeadersWidth = 51;
            this.TransactionTypeListGridView.RowTemplate.Height = 24;
            this.TransactionTypeListGridView.Size = new System.Drawing.Size(890, 578);
            this.TransactionTypeListGridView.TabIndex = 43;
            this.TransactionTypeListGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Button_CellClick);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(16, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(212, 24);
            this.label1.TabIndex = 0;
            this.label1.Text = "Transaction Class List";
            // 
            // BtnAddTransactionClass
            // 
            this.BtnAddTransactionClass.BackColor = System.Drawing.Color.MediumBlue;
            this.BtnAddTransactionClass.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnAddTransactionClass.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnAddTransactionClass.ForeColor = System.Drawing.Color.White;
            this.BtnAddTransactionClass.Location = new System.Drawing.Point(13, 71);
            this.BtnAddTransactionClass.Name = "BtnAddTransactionClass";
            this.BtnAddTransactionClass.Size = new System.Drawing.Size(284, 33);
            this.BtnAddTransactionClass.TabIndex = 45;
            this.BtnAddTransactionClass.Text = "+ New Transaction Class";
            this.BtnAddTransactionClass.UseVisualStyleBackColor = false;
            this.BtnAddTransactionClass.Click += new System.EventHandler(this.BtnAddTransactionClass_Click);
            // 
            // InSearchSalesClass
            // 
            this.InSearchSalesClass.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.InSearchSalesClass.Location = new System.Drawing.Point(704, 74);
            this.InSearchSalesClass.Name = "InSearchSalesClass";
            this.InSearchSalesClass.Size = new System.Drawing.Size(198, 30);
            this.InSearchSalesClass.TabIndex = 44;
            this.InSearchSalesClass.KeyUp += new System.Windows.Forms.KeyEventHandler(this.InSearchSalesClass_KeyUp);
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
            this.panel1.Controls.Add(this.label1);
            this.panel1.ForeColor = System.Drawing.Color.White;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(915, 39);
            this.panel1.TabIndex = 41;
            // 
            // FrmTransactionClassList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(914, 698);
            this.Controls.Add(this.TransactionTypeListGridView);
            this.Controls.Add(this.BtnAddTransactionClass);
            this.Controls.Add(this.InSearchSalesClass);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.panel1);
            this.Name = "FrmTransactionClassList";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Load += new System.EventHandler(this.FrmTransactionClassList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TransactionTypeListGridView)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.DataGridView TransactionTypeListGridView;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button BtnAddTransactionClass;
        private System.Windows.Forms.TextBox InSearchSalesClass;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel panel1;
    }
}
