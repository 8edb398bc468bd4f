namespace JalviVan.Printing
{
    partial class CellsSelector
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
            this.btPrevious = new System.Windows.Forms.Button();
            this.btNext = new System.Windows.Forms.Button();
            this.lCurrentPage = new System.Windows.Forms.Label();
            this.pCells = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // btPrevious
            // 
            this.btPrevious.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btPrevious.Enabled = false;
            this.btPrevious.Image = global::JalviVan.Properties.Resources.arrow_left_green;
            this.btPrevious.Location = new System.Drawing.Point(43, 2);
            this.btPrevious.Name = "btPrevious";
            this.btPrevious.Size = new System.Drawing.Size(37, 23);
            this.btPrevious.TabIndex = 0;
            this.btPrevious.UseVisualStyleBackColor = true;
            this.btPrevious.Click += new System.EventHandler(this.btPrevious_Click);
            // 
            // btNext
            // 
            this.btNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btNext.Enabled = false;
            this.btNext.Image = global::JalviVan.Properties.Resources.arrow_right_green;
            this.btNext.Location = new System.Drawing.Point(160, 2);
            this.btNext.Name = "btNext";
            this.btNext.Size = new System.Drawing.Size(37, 23);
            this.btNext.TabIndex = 1;
            this.btNext.UseVisualStyleBackColor = true;
            this.btNext.Click += new System.EventHandler(this.btNext_Click);
            // 
            // lCurrentPage
            // 
            this.lCurrentPage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lCurrentPage.AutoSize = true;
            this.lCurrentPage.ForeColor = System.Drawing.Color.White;
            this.lCurrentPage.Location = new System.Drawing.Point(90, 7);
            this.lCurrentPage.Name = "lCurrentPage";
            this.lCurrentPage.Size = new System.Drawing.Size(58, 13);
            this.lCurrentPage.TabIndex = 2;
            this.lCurrentPage.Text = "Page 1/1";
            // 
            // pCells
            // 
            this.pCells.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pCells.BackColor = System.Drawing.Color.White;
            this.pCells.Location = new System.Drawing.Point(13, 36);
            this.pCells.Name = "pCells";
            this.pCells.Size = new System.Drawing.Size(238, 333);
            this.pCells.TabIndex = 3;
            // 
            // CellsSelector
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Controls.Add(this.pCells);
            this.Controls.Add(this.lCurrentPage);
            this.Controls.Add(this.btNext);
            this.Controls.Add(this.btPrevious);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "CellsSelector";
            this.Size = new System.Drawing.Size(265, 389);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btPrevious;
        private System.Windows.Forms.Button btNext;
        private System.Windows.Forms.Label lCurrentPage;
        private System.Windows.Forms.Panel pCells;
    }
}
