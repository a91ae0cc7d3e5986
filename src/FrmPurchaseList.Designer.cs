namespace LORREVEX
{
    partial class FrmPurchaseList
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
            this.panelAdd = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.CmbItem = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.CmbEntryType = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.InQuantity = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.InPrice = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.CmbVendor = new System.Windows.Forms.ComboBox();
            this.BtnAdd = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.InSearch = new System.Windows.Forms.TextBox();
            this.PurchaseListGridView = new System.Windows.Forms.DataGridView();
            this.panel1.SuspendLayout();
            this.panelAdd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PurchaseListGridView)).BeginInit();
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
            this.lblTitle.Text = "Purchase && Adjustment List";
            // 
            // panelAdd
            // 
            this.panelAdd.Controls.Add(this.label1);
            this.panelAdd.Controls.Add(this.CmbItem);
            this.panelAdd.Controls.Add(this.label2);
            this.panelAdd.Controls.Add(this.CmbEntryType);
            this.panelAdd.Controls.Add(this.label3);
            this.panelAdd.Controls.Add(this.InQuantity);
            this.panelAdd.Controls.Add(this.label4);
            this.panelAdd.Controls.Add(this.InPrice);
            this.panelAdd.Controls.Add(this.label5);
            this.panelAdd.Controls.Add(this.CmbVendor);
            this.panelAdd.Controls.Add(this.BtnAdd);
            this.panelAdd.Location = new System.Drawing.Point(0, 45);
            this.panelAdd.Name = "panelAdd";
            this.panelAdd.Size = new System.Drawing.Size(915, 85);
            this.panelAdd.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 13);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "Item";
            // 
            // CmbItem
            // 
            this.CmbItem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbItem.Location = new System.Drawing.Point(90, 10);
            this.CmbItem.Name = "CmbItem";
            this.CmbItem.Size = new System.Drawing.Size(250, 24);
            this.CmbItem.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(370, 13);
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "Type";
            // 
            // CmbEntryType
            // 
            this.CmbEntryType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbEntryType.Items.AddRange(new object[] { "PURCHASE", "ADJUSTMENT" });
            this.CmbEntryType.Location = new System.Drawing.Point(440, 10);
            this.CmbEntryType.Name = "CmbEntryType";
            this.CmbEntryType.Size = new System.Drawing.Size(150, 24);
            this.CmbEntryType.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(620, 13);
            this.label3.Name = "label3";
            this.label3.TabIndex = 4;
            this.label3.Text = "Quantity";
            // 
            // InQuantity
            // 
            this.InQuantity.Location = new System.Drawing.Point(700, 10);
            this.InQuantity.Name = "InQuantity";
            this.InQuantity.Size = new System.Drawing.Size(100, 22);
            this.InQuantity.Text = "1";
            this.InQuantity.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(16, 53);
            this.label4.Name = "label4";
            this.label4.TabIndex = 6;
            this.label4.Text = "Price";
            // 
            // InPrice
            // 
            this.InPrice.Location = new System.Drawing.Point(90, 50);
            this.InPrice.Name = "InPrice";
            this.InPrice.Size = new System.Drawing.Size(120, 22);
            this.InPrice.Text = "0.00";
            this.InPrice.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(370, 53);
            this.label5.Name = "label5";
            this.label5.TabIndex = 8;
            this.label5.Text = "Vendor";
            // 
            // CmbVendor
            // 
            this.CmbVendor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbVendor.Location = new System.Drawing.Point(440, 50);
            this.CmbVendor.Name = "CmbVendor";
            this.CmbVendor.Size = new System.Drawing.Size(250, 24);
            this.CmbVendor.TabIndex = 9;
            // 
            // BtnAdd
            // 
            this.BtnAdd.BackColor = System.Drawing.Color.MediumBlue;
            this.BtnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnAdd.ForeColor = System.Drawing.Color.White;
            this.BtnAdd.Location = new System.Drawing.Point(720, 45);
            this.BtnAdd.Name = "BtnAdd";
            this.BtnAdd.Size = new System.Drawing.Size(182, 33);
            this.BtnAdd.TabIndex = 10;
            this.BtnAdd.Text = "+ Add";
            this.BtnAdd.UseVisualStyleBackColor = false;
            this.BtnAdd.Click += new System.EventHandler(this.BtnAdd_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(637, 146);
            this.label9.Name = "label9";
            this.label9.TabIndex = 2;
            this.label9.Text = "Search";
            // 
            // InSearch
            // 
            this.InSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.InSearch.Location = new System.Drawing.Point(704, 140);
            this.InSearch.Name = "InSearch";
            this.InSearch.Size = new System.Drawing.Size(198, 30);
            this.InSearch.TabIndex = 3;
            this.InSearch.KeyUp += new System.Windows.Forms.KeyEventHandler(this.InSearch_KeyUp);
            // 
            // PurchaseListGridView
            // 
            this.PurchaseListGridView.AllowUserToAddRows = false;
            this.PurchaseListGridView.AllowUserToDeleteRows = false;
            this.PurchaseListGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.PurchaseListGridView.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.PurchaseListGridView.ColumnHeadersHeight = 29;
            this.PurchaseListGridView.Location = new System.Drawing.Point(12, 180);
            this.PurchaseListGridView.Name = "PurchaseListGridView";
            this.PurchaseListGridView.ReadOnly = true;
            this.PurchaseListGridView.RowHeadersWidth = 51;
            this.PurchaseListGridView.Size = new System.Drawing.Size(890, 508);
            this.PurchaseListGridView.TabIndex = 4;
            // 
            // FrmPurchaseList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(914, 698);
            this.Controls.Add(this.PurchaseListGridView);
            this.Controls.Add(this.InSearch);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.panelAdd);
            this.Controls.Add(this.panel1);
            this.Name = "FrmPurchaseList";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Purchase & Adjustment";
            this.Load += new System.EventHandler(this.FrmPurchaseList_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panelAdd.ResumeLayout(false);
            this.panelAdd.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PurchaseListGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Panel panelAdd;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox CmbItem;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox CmbEntryType;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox InQuantity;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox InPrice;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox CmbVendor;
        private System.Windows.Forms.Button BtnAdd;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox InSearch;
        private System.Windows.Forms.DataGridView PurchaseListGridView;
    }
}
