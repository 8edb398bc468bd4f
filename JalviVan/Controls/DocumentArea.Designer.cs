namespace JalviVan.Controls
{
    partial class DocumentArea
    {
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            JalviVan.Tools.ToolPointer toolPointer1 = new JalviVan.Tools.ToolPointer();
            this.panel1 = new System.Windows.Forms.Panel();
            this.hRuler1 = new JalviVan.Controls.HRuler();
            this.hRuler2 = new JalviVan.Controls.HRuler();
            this.drawArea1 = new JalviVan.Controls.DrawArea();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Silver;
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.hRuler2);
            this.panel1.Controls.Add(this.hRuler1);
            this.panel1.Controls.Add(this.drawArea1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(651, 469);
            this.panel1.TabIndex = 5;
            // 
            // hRuler2
            // 
            this.hRuler2.BackColor = System.Drawing.Color.White;
            this.hRuler2.Direction = Ruler.RulerDirection.Vertical;
            this.hRuler2.Dock = System.Windows.Forms.DockStyle.Left;
            this.hRuler2.Location = new System.Drawing.Point(0, 20);
            this.hRuler2.MaxLength = 30;
            this.hRuler2.MouseTrackingOn = true;
            this.hRuler2.Name = "hRuler2";
            this.hRuler2.RulerMargin = 20;
            this.hRuler2.Size = new System.Drawing.Size(20, 449);
            this.hRuler2.TabIndex = 4;
            this.hRuler2.ZoomFactor = 1.0D;
            // 
            // hRuler1
            // 
            this.hRuler1.BackColor = System.Drawing.Color.White;
            this.hRuler1.Direction = Ruler.RulerDirection.Horizontal;
         
            this.hRuler1.Dock = System.Windows.Forms.DockStyle.Top;
            this.hRuler1.Location = new System.Drawing.Point(0, 0);
            this.hRuler1.MaxLength = 30;
            this.hRuler1.Name = "hRuler1";
            this.hRuler1.RulerMargin = 20;
            this.hRuler1.MouseTrackingOn = true;
           
            this.hRuler1.Size = new System.Drawing.Size(651, 20);
            this.hRuler1.TabIndex = 3;
            this.hRuler1.ZoomFactor = 1.0D;
           

            // 
            // drawArea1
            // 
            toolPointer1._DrawArea = null;
            this.drawArea1.ActiveTool = toolPointer1;
            this.drawArea1.BackgroundColor = System.Drawing.Color.White;
            this.drawArea1.BackImage = null;
            this.drawArea1.BackImage_Dummy = null;
            this.drawArea1.BackImagePAth = "";
            this.drawArea1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.drawArea1.DrawNetRectangle = false;
            this.drawArea1.EnableShowPropertiesOption = false;
            this.drawArea1.Greyscale = false;
            this.drawArea1.Location = new System.Drawing.Point(32, 20);
            this.drawArea1.Name = "drawArea1";
            this.drawArea1.NetRectangle = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.drawArea1.Rotation = 0;
            this.drawArea1.ShowGrid = true;
            this.drawArea1.Size = new System.Drawing.Size(576, 414);
            this.drawArea1.TabIndex = 2;
            this.drawArea1.Transparency = 0F;
            this.drawArea1.Zoom = 1F;
            this.drawArea1.RenderLineObj += new JalviVan.Controls.DrawArea.MyDelegate(drawArea1_RenderLineObj);
            this.drawArea1.SetObjectOutLine += new JalviVan.Controls.DrawArea.SetObjectOutLineDelegate(drawArea1_SetObjectOutLine);
            this.drawArea1.SetCurserPoint += new DrawArea.SetCurserPointDelegate(drawArea1_SetCurserPoint);
            // 
            // DocumentArea
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gray;
            this.Controls.Add(this.panel1);
            this.Name = "DocumentArea";
            this.Size = new System.Drawing.Size(651, 469);
           
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

      

        #endregion

      

       
    }
}
