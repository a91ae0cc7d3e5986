namespace LORREVEX
{
    partial class FrmSalesEntry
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblTitle = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.CmbCustomer = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.CmbPaymentType = new System.Windows.Forms.ComboBox();
            this.ChkQuotation = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.CmbItem = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.InQuantity = new System.Windows.Forms.TextBox();
            this.BtnAddItem = new System.Windows.Forms.Button();
            this.SalesItemGridView = new System.Windows.Forms.DataGridView();
            this.label5 = new System.Windows.Forms.Label();
            this.InDiscount = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.InPaid = new System.Windows.Forms.TextBox();
            this.lblTotal = new System.Windows.Forms.Label();
            this.BtnSave = new System.Windows.Forms.Button();
            this.lblSaved = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SalesItemGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.RoyalBlue;
            this.panel1.Controls.Add(this.lblTitle);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(915, 39);
            this.panel1.TabIndex = 0;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Location = new System.Drawing.Point(16, 8);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "New Sale && Quotation";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 58);
            this.label1.Name = "label1";
            this.label1.TabIndex = 1;
            this.label1.Text = "Customer";
            // 
            // CmbCustomer
            // 
            this.CmbCustomer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbCustomer.Location = new System.Drawing.Point(120, 55);
            this.CmbCustomer.Name = "CmbCustomer";
            this.CmbCustomer.Size = new System.Drawing.Size(250, 24);
            this.CmbCustomer.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(400, 58);
            this.label2.Name = "label2";
            this.label2.TabIndex = 3;
            this.label2.Text = "Payment Type";
            // 
            // CmbPaymentType
            // 
            this.CmbPaymentType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbPaymentType.Location = new System.Drawing.Point(510, 55);
            this.CmbPaymentType.Name = "CmbPaymentType";
            this.CmbPaymentType.Size = new System.Drawing.Size(200, 24);
            this.CmbPaymentType.TabIndex = 4;
            // 
            // ChkQuotation
            // 
            this.ChkQuotation.AutoSize = true;
            this.ChkQuotation.Location = new System.Drawing.Point(740, 57);
            this.ChkQuotation.Name = "ChkQuotation";
            this.ChkQuotation.TabIndex = 5;
            this.ChkQuotation.Text = "Quotation";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(16, 98);
            this.label3.Name = "label3";
            this.label3.TabIndex = 6;
            this.label3.Text = "Item";
            // 
            // CmbItem
            // 
            this.CmbItem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbItem.Location = new System.Drawing.Point(120, 95);
            this.CmbItem.Name = "CmbItem";
            this.CmbItem.Size = new System.Drawing.Size(250, 24);
            this.CmbItem.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(400, 98);
            this.label4.Name = "label4";
            this.label4.TabIndex = 8;
            this.label4.Text = "Quantity";
            // 
            // InQuantity
            // 
            this.InQuantity.Location = new System.Drawing.Point(510, 95);
            this.InQuantity.Name = "InQuantity";
            this.InQuantity.Size = new System.Drawing.Size(100, 22);
            this.InQuantity.Text = "1";
            this.InQuantity.TabIndex = 9;
            // 
            // BtnAddItem
            // 
            this.BtnAddItem.BackColor = System.Drawing.Color.Green;
            this.BtnAddItem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnAddItem.ForeColor = System.Drawing.Color.White;
            this.BtnAddItem.Location = new System.Drawing.Point(630, 91);
            this.BtnAddItem.Name = "BtnAddItem";
            this.BtnAddItem.Size = new System.Drawing.Size(120, 30);
            this.BtnAddItem.TabIndex = 10;
            this.BtnAddItem.Text = "Add Item";
            this.BtnAddItem.UseVisualStyleBackColor = false;
            this.BtnAddItem.Click += new System.EventHandler(this.BtnAddItem_Click);
            // 
            // SalesItemGridView
            // 
            this.SalesItemGridView.AllowUserToAddRows = false;
            this.SalesItemGridView.AllowUserToDeleteRows = false;
            this.SalesItemGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.SalesItemGridView.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.SalesItemGridView.ColumnHeadersHeight = 29;
            this.SalesItemGridView.Location = new System.Drawing.Point(12, 135);
            this.SalesItemGridView.Name = "SalesItemGridView";
            this.SalesItemGridView.ReadOnly = true;
            this.SalesItemGridView.RowHeadersWidth = 51;
            this.SalesItemGridView.Size = new System.Drawing.Size(890, 400);
            this.SalesItemGridView.TabIndex = 11;
            this.SalesItemGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.SalesItemGridView_CellClick);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(16, 555);
            this.label5.Name = "label5";
            this.label5.TabIndex = 12;
            this.label5.Text = "Discount";
            // 
            // InDiscount
            // 
            this.InDiscount.Location = new System.Drawing.Point(120, 552);
            this.InDiscount.Name = "InDiscount";
            this.InDiscount.Size = new System.Drawing.Size(120, 22);
            this.InDiscount.Text = "0.00";
            this.InDiscount.TabIndex = 13;
            this.InDiscount.TextChanged += new System.EventHandler(this.InDiscount_TextChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(270, 555);
            this.label6.Name = "label6";
            this.label6.TabIndex = 14;
            this.label6.Text = "Paid Amount";
            // 
            // InPaid
            // 
            this.InPaid.Location = new System.Drawing.Point(380, 552);
            this.InPaid.Name = "InPaid";
            this.InPaid.Size = new System.Drawing.Size(120, 22);
            this.InPaid.Text = "0.00";
            this.InPaid.TabIndex = 15;
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal.Location = new System.Drawing.Point(540, 552);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.TabIndex = 16;
            this.lblTotal.Text = "Total: 0.00";
            // 
            // BtnSave
            // 
            this.BtnSave.BackColor = System.Drawing.Color.MediumBlue;
            this.BtnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnSave.ForeColor = System.Drawing.Color.White;
            this.BtnSave.Location = new System.Drawing.Point(12, 600);
            this.BtnSave.Name = "BtnSave";
            this.BtnSave.Size = new System.Drawing.Size(200, 40);
            this.BtnSave.TabIndex = 17;
            this.BtnSave.Text = "Save";
            this.BtnSave.UseVisualStyleBackColor = false;
            this.BtnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // lblSaved
            // 
            this.lblSaved.AutoSize = true;
            this.lblSaved.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSaved.ForeColor = System.Drawing.Color.Green;
            this.lblSaved.Location = new System.Drawing.Point(230, 610);
            this.lblSaved.Name = "lblSaved";
            this.lblSaved.TabIndex = 18;
            // 
            // FrmSalesEntry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(914, 660);
            this.Controls.Add(this.lblSaved);
            this.Controls.Add(this.BtnSave);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.InPaid);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.InDiscount);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.SalesItemGridView);
            this.Controls.Add(this.BtnAddItem);
            this.Controls.Add(this.InQuantity);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.CmbItem);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.ChkQuotation);
            this.Controls.Add(this.CmbPaymentType);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.CmbCustomer);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel1);
            this.Name = "FrmSalesEntry";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "New Sale & Quotation";
            this.Load += new System.EventHandler(this.FrmSalesEntry_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SalesItemGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox CmbCustomer;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox CmbPaymentType;
        private System.Windows.Forms.CheckBox ChkQuotation;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox CmbItem;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox InQuantity;
        private System.Windows.Forms.Button BtnAddItem;
        private System.Windows.Forms.DataGridView SalesItemGridView;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox InDiscount;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox InPaid;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Button BtnSave;
        private System.Windows.Forms.Label lblSaved;
    }
}
