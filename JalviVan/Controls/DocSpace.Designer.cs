using JalviVan.Properties;
using DevComponents.DotNetBar;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Z80NavBarControl.Z80NavBar.Themes;

namespace JalviVan.Controls;

public class DocSpace : UserControl
{
    private const int COLLAPSE_DISTANCE = 36;

    private int distanceCopy;

    private Point collapseGizmoLocation = default(Point);

    private SplitContainer splitContainer1;

    internal Label Label1;

    internal Label LblInfo;

    private Panel panel1;

    private Panel panel2;

    private PictureBox pictureCollapse;

    private PictureBox pictureBox1;

    private Panel panel3;

    private Z80NavBarControl.Z80_Navigation z80_Navigation1;

    private SideBarPanelItem sideBarPanelItem3;

    private SideBar sideBar1;

    private SideBarPanelItem sideBarPanelItem1;

    private ButtonItem buttonItem1;

    private ButtonItem buttonItem2;

    private SideBarPanelItem sideBarPanelItem2;

    private ButtonItem buttonItem3;

    private ButtonItem buttonItem4;

    private SideBarPanelItem sideBarPanelItem4;

    private ButtonItem buttonItem5;

    private ButtonItem buttonItem6;

    private ButtonItem buttonItem7;

    private SideBarPanelItem sideBarPanelItem5;

    private SideBarPanelItem sideBarPanelItem6;

    private SideBarPanelItem sideBarPanelItem7;

    private SideBarPanelItem sideBarPanelItem8;

    private IContainer components = null;

    public DocSpace()
    {
        InitializeComponent();
        z80_Navigation1.SelectedItem += Z80_Navigation1_SelectedItem;
        z80_Navigation1.Initialize(new NavbarItems().Navbar, new ThemeSelector(Theme.Frosty).CurrentTheme);
        z80_Navigation1.ItemSelect(1);
    }

    private void Z80_Navigation1_SelectedItem(Z80NavBarControl.Z80NavBar.NavBarItem item)
    {
        LblInfo.Text = $"CONTENT SAMPLE -> ID: {item.ID} Text: {item.Text}";
        if (splitContainer1.SplitterDistance != 36)
        {
            return;
        }
        List<int> list = new List<int> { 4001, 4002, 4003, 4004 };
        int num = item.ID;
        if (list.Contains(num))
        {
            splitContainer1.SplitterDistance = distanceCopy;
            pictureCollapse.Location = collapseGizmoLocation;
        }
    }

    private void pictureCollapse_Click(object sender, EventArgs e)
    {
        if (splitContainer1.SplitterDistance > 36)
        {
            collapseGizmoLocation = new Point
            {
                X = pictureCollapse.Location.X,
                Y = pictureCollapse.Location.Y
            };
            distanceCopy = splitContainer1.SplitterDistance;
            splitContainer1.SplitterDistance = 36;
            pictureCollapse.Location = new Point(8, 12);
        }
        else
        {
            splitContainer1.SplitterDistance = distanceCopy;
            pictureCollapse.Location = collapseGizmoLocation;
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(JalviVan.Controls.DocSpace));
        this.splitContainer1 = new System.Windows.Forms.SplitContainer();
        this.Label1 = new System.Windows.Forms.Label();
        this.LblInfo = new System.Windows.Forms.Label();
        this.panel1 = new System.Windows.Forms.Panel();
        this.panel2 = new System.Windows.Forms.Panel();
        this.pictureCollapse = new System.Windows.Forms.PictureBox();
        this.pictureBox1 = new System.Windows.Forms.PictureBox();
        this.z80_Navigation1 = new Z80NavBarControl.Z80_Navigation();
        this.panel3 = new System.Windows.Forms.Panel();
        this.sideBarPanelItem3 = new DevComponents.DotNetBar.SideBarPanelItem();
        this.sideBar1 = new DevComponents.DotNetBar.SideBar();
        this.sideBarPanelItem1 = new DevComponents.DotNetBar.SideBarPanelItem();
        this.buttonItem1 = new DevComponents.DotNetBar.ButtonItem();
        this.buttonItem2 = new DevComponents.DotNetBar.ButtonItem();
        this.sideBarPanelItem2 = new DevComponents.DotNetBar.SideBarPanelItem();
        this.buttonItem3 = new DevComponents.DotNetBar.ButtonItem();
        this.buttonItem4 = new DevComponents.DotNetBar.ButtonItem();
        this.sideBarPanelItem4 = new DevComponents.DotNetBar.SideBarPanelItem();
        this.buttonItem5 = new DevComponents.DotNetBar.ButtonItem();
        this.buttonItem6 = new DevComponents.DotNetBar.ButtonItem();
        this.buttonItem7 = new DevComponents.DotNetBar.ButtonItem();
        this.sideBarPanelItem5 = new DevComponents.DotNetBar.SideBarPanelItem();
        this.sideBarPanelItem6 = new DevComponents.DotNetBar.SideBarPanelItem();
        this.sideBarPanelItem7 = new DevComponents.DotNetBar.SideBarPanelItem();
        this.sideBarPanelItem8 = new DevComponents.DotNetBar.SideBarPanelItem();
        ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
        this.splitContainer1.Panel1.SuspendLayout();
        this.splitContainer1.Panel2.SuspendLayout();
        this.splitContainer1.SuspendLayout();
        this.panel1.SuspendLayout();
        this.panel2.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pictureCollapse)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
        this.panel3.SuspendLayout();
        this.SuspendLayout();
        // 
        // splitContainer1
        // 
        this.splitContainer1.BackColor = System.Drawing.SystemColors.Control;
        this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
        this.splitContainer1.Location = new System.Drawing.Point(0, 0);
        this.splitContainer1.Name = "splitContainer1";
        // 
        // splitContainer1.Panel1
        // 
        this.splitContainer1.Panel1.BackColor = System.Drawing.SystemColors.HotTrack;
        this.splitContainer1.Panel1.Controls.Add(this.sideBar1);
        // 
        // splitContainer1.Panel2
        // 
        this.splitContainer1.Panel2.BackColor = System.Drawing.SystemColors.Control;
        this.splitContainer1.Panel2.Controls.Add(this.panel1);
        this.splitContainer1.Panel2.Controls.Add(this.panel2);
        this.splitContainer1.Panel2.Controls.Add(this.Label1);
        this.splitContainer1.Panel2.Controls.Add(this.LblInfo);
        this.splitContainer1.Size = new System.Drawing.Size(721, 511);
        this.splitContainer1.SplitterDistance = 159;
        this.splitContainer1.TabIndex = 2;
        // 
        // Label1
        // 
        this.Label1.AutoSize = true;
        this.Label1.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.Label1.ForeColor = System.Drawing.Color.White;
        this.Label1.Location = new System.Drawing.Point(13, 10);
        this.Label1.Name = "Label1";
        this.Label1.Size = new System.Drawing.Size(88, 25);
        this.Label1.TabIndex = 25;
        this.Label1.Text = "Demo #4";
        // 
        // LblInfo
        // 
        this.LblInfo.AutoSize = true;
        this.LblInfo.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.LblInfo.ForeColor = System.Drawing.Color.White;
        this.LblInfo.Location = new System.Drawing.Point(13, 61);
        this.LblInfo.Name = "LblInfo";
        this.LblInfo.Size = new System.Drawing.Size(146, 25);
        this.LblInfo.TabIndex = 24;
        this.LblInfo.Text = "Content Sample";
        // 
        // panel1
        // 
        this.panel1.BackColor = System.Drawing.SystemColors.HotTrack;
        this.panel1.Controls.Add(this.panel3);
        this.panel1.Location = new System.Drawing.Point(341, 96);
        this.panel1.Name = "panel1";
        this.panel1.Size = new System.Drawing.Size(159, 511);
        this.panel1.TabIndex = 39;
        this.panel1.Visible = false;
        // 
        // panel2
        // 
        this.panel2.BackColor = System.Drawing.SystemColors.HotTrack;
        this.panel2.Controls.Add(this.pictureCollapse);
        this.panel2.Controls.Add(this.pictureBox1);
        this.panel2.Location = new System.Drawing.Point(341, 22);
        this.panel2.Name = "panel2";
        this.panel2.Size = new System.Drawing.Size(159, 77);
        this.panel2.TabIndex = 37;
        this.panel2.Visible = false;
        // 
        // pictureCollapse
        // 
        this.pictureCollapse.Anchor = System.Windows.Forms.AnchorStyles.Top;
        this.pictureCollapse.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(32)))), ((int)(((byte)(40)))));
        this.pictureCollapse.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("pictureCollapse.Image")));
        this.pictureCollapse.Location = new System.Drawing.Point(129, 25);
        this.pictureCollapse.Name = "pictureCollapse";
        this.pictureCollapse.Size = new System.Drawing.Size(22, 22);
        this.pictureCollapse.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
        this.pictureCollapse.TabIndex = 31;
        this.pictureCollapse.TabStop = false;
        this.pictureCollapse.Click += new System.EventHandler(this.pictureCollapse_Click);
        // 
        // pictureBox1
        // 
        this.pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.Top;
        this.pictureBox1.BackColor = System.Drawing.SystemColors.Control;
        this.pictureBox1.Location = new System.Drawing.Point(8, 41);
        this.pictureBox1.Name = "pictureBox1";
        this.pictureBox1.Size = new System.Drawing.Size(103, 27);
        this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        this.pictureBox1.TabIndex = 30;
        this.pictureBox1.TabStop = false;
        this.pictureBox1.Visible = false;
        // 
        // z80_Navigation1
        // 
        this.z80_Navigation1.AutoVerticalScrollBar = false;
        this.z80_Navigation1.BackColor = System.Drawing.SystemColors.HotTrack;
        this.z80_Navigation1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.z80_Navigation1.IconLocation = new System.Drawing.Point(8, 12);
        this.z80_Navigation1.Location = new System.Drawing.Point(0, 0);
        this.z80_Navigation1.Name = "z80_Navigation1";
        this.z80_Navigation1.ShowItemsBorder = false;
        this.z80_Navigation1.ShowSelectedGlyph = false;
        this.z80_Navigation1.Size = new System.Drawing.Size(159, 511);
        this.z80_Navigation1.TabIndex = 35;
        // 
        // panel3
        // 
        this.panel3.Controls.Add(this.z80_Navigation1);
        this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
        this.panel3.Location = new System.Drawing.Point(0, 0);
        this.panel3.Name = "panel3";
        this.panel3.Size = new System.Drawing.Size(159, 511);
        this.panel3.TabIndex = 35;
        // 
        // sideBarPanelItem3
        // 
        this.sideBarPanelItem3.BackgroundStyle.BackColor1.Color = System.Drawing.Color.FromArgb(246, 246, 246);
        this.sideBarPanelItem3.BackgroundStyle.BackColor2.Color = System.Drawing.Color.FromArgb(250, 250, 250);
        this.sideBarPanelItem3.BackgroundStyle.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
        this.sideBarPanelItem3.BackgroundStyle.BorderColor.Color = System.Drawing.Color.FromArgb(0, 45, 150);
        this.sideBarPanelItem3.BackgroundStyle.ForeColor.Color = System.Drawing.SystemColors.ControlText;
        this.sideBarPanelItem3.FontBold = true;
        this.sideBarPanelItem3.HeaderHotStyle.BackColor1.Color = System.Drawing.Color.FromArgb(135, 173, 228);
        this.sideBarPanelItem3.HeaderHotStyle.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
        this.sideBarPanelItem3.HeaderHotStyle.ForeColor.Color = System.Drawing.SystemColors.ControlText;
        this.sideBarPanelItem3.HeaderHotStyle.GradientAngle = 90;
        this.sideBarPanelItem3.HeaderSideHotStyle.BackColor1.Color = System.Drawing.Color.FromArgb(135, 173, 228);
        this.sideBarPanelItem3.HeaderSideHotStyle.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
        this.sideBarPanelItem3.HeaderSideHotStyle.GradientAngle = 90;
        this.sideBarPanelItem3.HeaderSideStyle.BackColor1.Color = System.Drawing.Color.FromArgb(223, 237, 254);
        this.sideBarPanelItem3.HeaderSideStyle.BackColor2.Color = System.Drawing.Color.FromArgb(142, 179, 231);
        this.sideBarPanelItem3.HeaderSideStyle.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
        this.sideBarPanelItem3.HeaderSideStyle.BorderColor.Color = System.Drawing.Color.FromArgb(0, 45, 150);
        this.sideBarPanelItem3.HeaderSideStyle.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
        this.sideBarPanelItem3.HeaderSideStyle.GradientAngle = 90;
        this.sideBarPanelItem3.HeaderStyle.BackColor1.Color = System.Drawing.Color.FromArgb(227, 239, 255);
        this.sideBarPanelItem3.HeaderStyle.BackColor2.Color = System.Drawing.Color.FromArgb(135, 173, 228);
        this.sideBarPanelItem3.HeaderStyle.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
        this.sideBarPanelItem3.HeaderStyle.BorderColor.Color = System.Drawing.Color.FromArgb(0, 45, 150);
        this.sideBarPanelItem3.HeaderStyle.BorderSide = DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
        this.sideBarPanelItem3.HeaderStyle.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
        this.sideBarPanelItem3.HeaderStyle.ForeColor.Color = System.Drawing.SystemColors.ControlText;
        this.sideBarPanelItem3.HeaderStyle.GradientAngle = 90;
        this.sideBarPanelItem3.Name = "sideBarPanelItem3";
        this.sideBarPanelItem3.Text = "sideBarPanelItem3";
        // 
        // sideBar1
        // 
        this.sideBar1.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
        this.sideBar1.Appearance = DevComponents.DotNetBar.eSideBarAppearance.Flat;
        this.sideBar1.BorderStyle = DevComponents.DotNetBar.eBorderType.None;
        this.sideBar1.ExpandedPanel = this.sideBarPanelItem1;
        this.sideBar1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
        this.sideBar1.Location = new System.Drawing.Point(-15, 127);
        this.sideBar1.Name = "sideBar1";
        this.sideBar1.Panels.AddRange(new DevComponents.DotNetBar.BaseItem[] {
        this.sideBarPanelItem1,
        this.sideBarPanelItem2,
        this.sideBarPanelItem4,
        this.sideBarPanelItem5,
        this.sideBarPanelItem6,
        this.sideBarPanelItem7,
        this.sideBarPanelItem8});
        this.sideBar1.Size = new System.Drawing.Size(189, 257);
        this.sideBar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
        this.sideBar1.TabIndex = 27;
        this.sideBar1.Text = "sideBar1";
        this.sideBar1.UsingSystemColors = true;
        // 
        // sideBarPanelItem1
        // 
        this.sideBarPanelItem1.BackgroundStyle.BackColor1.Color = System.Drawing.Color.FromArgb(246, 246, 246);
        this.sideBarPanelItem1.BackgroundStyle.BackColor2.Color = System.Drawing.Color.FromArgb(250, 250, 250);
        this.sideBarPanelItem1.BackgroundStyle.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
        this.sideBarPanelItem1.BackgroundStyle.BorderColor.Color = System.Drawing.Color.FromArgb(0, 45, 150);
        this.sideBarPanelItem1.BackgroundStyle.ForeColor.Color = System.Drawing.SystemColors.ControlText;
        this.sideBarPanelItem1.FontBold = true;
        this.sideBarPanelItem1.HeaderHotStyle.BackColor1.Color = System.Drawing.Color.FromArgb(135, 173, 228);
        this.sideBarPanelItem1.HeaderHotStyle.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
        this.sideBarPanelItem1.HeaderHotStyle.ForeColor.Color = System.Drawing.SystemColors.ControlText;
        this.sideBarPanelItem1.HeaderHotStyle.GradientAngle = 90;
        this.sideBarPanelItem1.HeaderSideHotStyle.BackColor1.Color = System.Drawing.Color.FromArgb(135, 173, 228);
        this.sideBarPanelItem1.HeaderSideHotStyle.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
        this.sideBarPanelItem1.HeaderSideHotStyle.GradientAngle = 90;
        this.sideBarPanelItem1.HeaderSideStyle.BackColor1.Color = System.Drawing.Color.FromArgb(223, 237, 254);
        this.sideBarPanelItem1.HeaderSideStyle.BackColor2.Color = System.Drawing.Color.FromArgb(142, 179, 231);
        this.sideBarPanelItem1.HeaderSideStyle.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
        this.sideBarPanelItem1.HeaderSideStyle.BorderColor.Color = System.Drawing.Color.FromArgb(0, 45, 150);
        this.sideBarPanelItem1.HeaderSideStyle.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
        this.sideBarPanelItem1.HeaderSideStyle.GradientAngle = 90;
        this.sideBarPanelItem1.HeaderStyle.BackColor1.Color = System.Drawing.Color.FromArgb(227, 239, 255);
        this.sideBarPanelItem1.HeaderStyle.BackColor2.Color = System.Drawing.Color.FromArgb(135, 173, 228);
        this.sideBarPanelItem1.HeaderStyle.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
        this.sideBarPanelItem1.HeaderStyle.BorderColor.Color = System.Drawing.Color.FromArgb(0, 45, 150);
        this.sideBarPanelItem1.HeaderStyle.BorderSide = DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
        this.sideBarPanelItem1.HeaderStyle.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
        this.sideBarPanelItem1.HeaderStyle.ForeColor.Color = System.Drawing.SystemColors.ControlText;
        this.sideBarPanelItem1.HeaderStyle.GradientAngle = 90;
        this.sideBarPanelItem1.Name = "sideBarPanelItem1";
        this.sideBarPanelItem1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
        this.buttonItem1,
        this.buttonItem2});
        this.sideBarPanelItem1.Text = "File";
        // 
        // buttonItem1
        // 
        this.buttonItem1.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
        this.buttonItem1.Image = JalviVan.Properties.Resources.new16;
        this.buttonItem1.ImagePaddingHorizontal = 8;
        this.buttonItem1.Name = "buttonItem1";
        this.buttonItem1.Text = "New";
        // 
        // buttonItem2
        // 
        this.buttonItem2.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
        this.buttonItem2.Image = JalviVan.Properties.Resources.open16;
        this.buttonItem2.ImagePaddingHorizontal = 8;
        this.buttonItem2.Name = "buttonItem2";
        this.buttonItem2.Text = "New Button";
        // 
        // sideBarPanelItem2
        // 
        this.sideBarPanelItem2.BackgroundStyle.BackColor1.Color = System.Drawing.Color.FromArgb(246, 246, 246);
        this.sideBarPanelItem2.BackgroundStyle.BackColor2.Color = System.Drawing.Color.FromArgb(250, 250, 250);
        this.sideBarPanelItem2.BackgroundStyle.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
        this.sideBarPanelItem2.BackgroundStyle.BorderColor.Color = System.Drawing.Color.FromArgb(0, 45, 150);
        this.sideBarPanelItem2.BackgroundStyle.ForeColor.Color = System.Drawing.SystemColors.ControlText;
        this.sideBarPanelItem2.FontBold = true;
        this.sideBarPanelItem2.HeaderHotStyle.BackColor1.Color = System.Drawing.Color.FromArgb(135, 173, 228);
        this.sideBarPanelItem2.HeaderHotStyle.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
        this.sideBarPanelItem2.HeaderHotStyle.ForeColor.Color = System.Drawing.SystemColors.ControlText;
        this.sideBarPanelItem2.HeaderHotStyle.GradientAngle = 90;
        this.sideBarPanelItem2.HeaderSideHotStyle.BackColor1.Color = System.Drawing.Color.FromArgb(135, 173, 228);
        this.sideBarPanelItem2.HeaderSideHotStyle.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
        this.sideBarPanelItem2.HeaderSideHotStyle.GradientAngle = 90;
        this.sideBarPanelItem2.HeaderSideStyle.BackColor1.Color = System.Drawing.Color.FromArgb(223, 237, 254);
        this.sideBarPanelItem2.HeaderSideStyle.BackColor2.Color = System.Drawing.Color.FromArgb(142, 179, 231);
        this.sideBarPanelItem2.HeaderSideStyle.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
        this.sideBarPanelItem2.HeaderSideStyle.BorderColor.Color = System.Drawing.Color.FromArgb(0, 45, 150);
        this.sideBarPanelItem2.HeaderSideStyle.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
        this.sideBarPanelItem2.HeaderSideStyle.GradientAngle = 90;
        this.sideBarPanelItem2.HeaderStyle.BackColor1.Color = System.Drawing.Color.FromArgb(227, 239, 255);
        this.sideBarPanelItem2.HeaderStyle.BackColor2.Color = System.Drawing.Color.FromArgb(135, 173, 228);
        this.sideBarPanelItem2.HeaderStyle.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
        this.sideBarPanelItem2.HeaderStyle.BorderColor.Color = System.Drawing.Color.FromArgb(0, 45, 150);
        this.sideBarPanelItem2.HeaderStyle.BorderSide = DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
        this.sideBarPanelItem2.HeaderStyle.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
        this.sideBarPanelItem2.HeaderStyle.ForeColor.Color = System.Drawing.SystemColors.ControlText;
        this.sideBarPanelItem2.HeaderStyle.GradientAngle = 90;
        this.sideBarPanelItem2.Name = "sideBarPanelItem2";
        this.sideBarPanelItem2.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
        this.buttonItem3,
        this.buttonItem4});
        this.sideBarPanelItem2.Text = "Edit";
        // 
        // buttonItem3
        // 
        this.buttonItem3.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
        this.buttonItem3.ImagePaddingHorizontal = 8;
        this.buttonItem3.Name = "buttonItem3";
        this.buttonItem3.Text = "New Button";
        // 
        // buttonItem4
        // 
        this.buttonItem4.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
        this.buttonItem4.ImagePaddingHorizontal = 8;
        this.buttonItem4.Name = "buttonItem4";
        this.buttonItem4.Text = "New Button";
        // 
        // sideBarPanelItem4
        // 
        this.sideBarPanelItem4.BackgroundStyle.BackColor1.Color = System.Drawing.Color.FromArgb(246, 246, 246);
        this.sideBarPanelItem4.BackgroundStyle.BackColor2.Color = System.Drawing.Color.FromArgb(250, 250, 250);
        this.sideBarPanelItem4.BackgroundStyle.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
        this.sideBarPanelItem4.BackgroundStyle.BorderColor.Color = System.Drawing.Color.FromArgb(0, 45, 150);
        this.sideBarPanelItem4.BackgroundStyle.ForeColor.Color = System.Drawing.SystemColors.ControlText;
        this.sideBarPanelItem4.FontBold = true;
        this.sideBarPanelItem4.HeaderHotStyle.BackColor1.Color = System.Drawing.Color.FromArgb(135, 173, 228);
        this.sideBarPanelItem4.HeaderHotStyle.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
        this.sideBarPanelItem4.HeaderHotStyle.ForeColor.Color = System.Drawing.SystemColors.ControlText;
        this.sideBarPanelItem4.HeaderHotStyle.GradientAngle = 90;
        this.sideBarPanelItem4.HeaderSideHotStyle.BackColor1.Color = System.Drawing.Color.FromArgb(135, 173, 228);
        this.sideBarPanelItem4.HeaderSideHotStyle.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
        this.sideBarPanelItem4.HeaderSideHotStyle.GradientAngle = 90;
        this.sideBarPanelItem4.HeaderSideStyle.BackColor1.Color = System.Drawing.Color.FromArgb(223, 237, 254);
        this.sideBarPanelItem4.HeaderSideStyle.BackColor2.Color = System.Drawing.Color.FromArgb(142, 179, 231);
        this.sideBarPanelItem4.HeaderSideStyle.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
        this.sideBarPanelItem4.HeaderSideStyle.BorderColor.Color = System.Drawing.Color.FromArgb(0, 45, 150);
        this.sideBarPanelItem4.HeaderSideStyle.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
        this.sideBarPanelItem4.HeaderSideStyle.GradientAngle = 90;
        this.sideBarPanelItem4.HeaderStyle.BackColor1.Color = System.Drawing.Color.FromArgb(227, 239, 255);
        this.sideBarPanelItem4.HeaderStyle.BackColor2.Color = System.Drawing.Color.FromArgb(135, 173, 228);
        this.sideBarPanelItem4.HeaderStyle.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
        this.sideBarPanelItem4.HeaderStyle.BorderColor.Color = System.Drawing.Color.FromArgb(0, 45, 150);
        this.sideBarPanelItem4.HeaderStyle.BorderSide = DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
        this.sideBarPanelItem4.HeaderStyle.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
        this.sideBarPanelItem4.HeaderStyle.ForeColor.Color = System.Drawing.SystemColors.ControlText;
        this.sideBarPanelItem4.HeaderStyle.GradientAngle = 90;
        this.sideBarPanelItem4.Name = "sideBarPanelItem4";
        this.sideBarPanelItem4.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
        this.buttonItem5,
        this.buttonItem6,
        this.buttonItem7});
        this.sideBarPanelItem4.Text = "Objects";
        // 
        // buttonItem5
        // 
        this.buttonItem5.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
        this.buttonItem5.ImagePaddingHorizontal = 8;
        this.buttonItem5.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
        this.buttonItem5.Name = "buttonItem5";
        this.buttonItem5.Text = "buttonItem5";
        // 
        // buttonItem6
        // 
        this.buttonItem6.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
        this.buttonItem6.ImagePaddingHorizontal = 8;
        this.buttonItem6.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
        this.buttonItem6.Name = "buttonItem6";
        this.buttonItem6.Text = "buttonItem6";
        // 
        // buttonItem7
        // 
        this.buttonItem7.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
        this.buttonItem7.ImagePaddingHorizontal = 8;
        this.buttonItem7.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
        this.buttonItem7.Name = "buttonItem7";
        this.buttonItem7.Text = "buttonItem7";
        // 
        // sideBarPanelItem5
        // 
        this.sideBarPanelItem5.BackgroundStyle.BackColor1.Color = System.Drawing.Color.FromArgb(246, 246, 246);
        this.sideBarPanelItem5.BackgroundStyle.BackColor2.Color = System.Drawing.Color.FromArgb(250, 250, 250);
        this.sideBarPanelItem5.BackgroundStyle.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
        this.sideBarPanelItem5.BackgroundStyle.BorderColor.Color = System.Drawing.Color.FromArgb(0, 45, 150);
        this.sideBarPanelItem5.BackgroundStyle.ForeColor.Color = System.Drawing.SystemColors.ControlText;
        this.sideBarPanelItem5.FontBold = true;
        this.sideBarPanelItem5.HeaderHotStyle.BackColor1.Color = System.Drawing.Color.FromArgb(135, 173, 228);
        this.sideBarPanelItem5.HeaderHotStyle.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
        this.sideBarPanelItem5.HeaderHotStyle.ForeColor.Color = System.Drawing.SystemColors.ControlText;
        this.sideBarPanelItem5.HeaderHotStyle.GradientAngle = 90;
        this.sideBarPanelItem5.HeaderSideHotStyle.BackColor1.Color = System.Drawing.Color.FromArgb(135, 173, 228);
        this.sideBarPanelItem5.HeaderSideHotStyle.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
        this.sideBarPanelItem5.HeaderSideHotStyle.GradientAngle = 90;
        this.sideBarPanelItem5.HeaderSideStyle.BackColor1.Color = System.Drawing.Color.FromArgb(223, 237, 254);
        this.sideBarPanelItem5.HeaderSideStyle.BackColor2.Color = System.Drawing.Color.FromArgb(142, 179, 231);
        this.sideBarPanelItem5.HeaderSideStyle.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
        this.sideBarPanelItem5.HeaderSideStyle.BorderColor.Color = System.Drawing.Color.FromArgb(0, 45, 150);
        this.sideBarPanelItem5.HeaderSideStyle.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
        this.sideBarPanelItem5.HeaderSideStyle.GradientAngle = 90;
        this.sideBarPanelItem5.HeaderStyle.BackColor1.Color = System.Drawing.Color.FromArgb(227, 239, 255);
        this.sideBarPanelItem5.HeaderStyle.BackColor2.Color = System.Drawing.Color.FromArgb(135, 173, 228);
        this.sideBarPanelItem5.HeaderStyle.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
        this.sideBarPanelItem5.HeaderStyle.BorderColor.Color = System.Drawing.Color.FromArgb(0, 45, 150);
        this.sideBarPanelItem5.HeaderStyle.BorderSide = DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
        this.sideBarPanelItem5.HeaderStyle.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
        this.sideBarPanelItem5.HeaderStyle.ForeColor.Color = System.Drawing.SystemColors.ControlText;
        this.sideBarPanelItem5.HeaderStyle.GradientAngle = 90;
        this.sideBarPanelItem5.Name = "sideBarPanelItem5";
        this.sideBarPanelItem5.Text = "View";
        // 
        // sideBarPanelItem6
        // 
        this.sideBarPanelItem6.BackgroundStyle.BackColor1.Color = System.Drawing.Color.FromArgb(246, 246, 246);
        this.sideBarPanelItem6.BackgroundStyle.BackColor2.Color = System.Drawing.Color.FromArgb(250, 250, 250);
        this.sideBarPanelItem6.BackgroundStyle.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
        this.sideBarPanelItem6.BackgroundStyle.BorderColor.Color = System.Drawing.Color.FromArgb(0, 45, 150);
        this.sideBarPanelItem6.BackgroundStyle.ForeColor.Color = System.Drawing.SystemColors.ControlText;
        this.sideBarPanelItem6.FontBold = true;
        this.sideBarPanelItem6.HeaderHotStyle.BackColor1.Color = System.Drawing.Color.FromArgb(135, 173, 228);
        this.sideBarPanelItem6.HeaderHotStyle.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
        this.sideBarPanelItem6.HeaderHotStyle.ForeColor.Color = System.Drawing.SystemColors.ControlText;
        this.sideBarPanelItem6.HeaderHotStyle.GradientAngle = 90;
        this.sideBarPanelItem6.HeaderSideHotStyle.BackColor1.Color = System.Drawing.Color.FromArgb(135, 173, 228);
        this.sideBarPanelItem6.HeaderSideHotStyle.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
        this.sideBarPanelItem6.HeaderSideHotStyle.GradientAngle = 90;
        this.sideBarPanelItem6.HeaderSideStyle.BackColor1.Color = System.Drawing.Color.FromArgb(223, 237, 254);
        this.sideBarPanelItem6.HeaderSideStyle.BackColor2.Color = System.Drawing.Color.FromArgb(142, 179, 231);
        this.sideBarPanelItem6.HeaderSideStyle.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
        this.sideBarPanelItem6.HeaderSideStyle.BorderColor.Color = System.Drawing.Color.FromArgb(0, 45, 150);
        this.sideBarPanelItem6.HeaderSideStyle.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
        this.sideBarPanelItem6.HeaderSideStyle.GradientAngle = 90;
        this.sideBarPanelItem6.HeaderStyle.BackColor1.Color = System.Drawing.Color.FromArgb(227, 239, 255);
        this.sideBarPanelItem6.HeaderStyle.BackColor2.Color = System.Drawing.Color.FromArgb(135, 173, 228);
        this.sideBarPanelItem6.HeaderStyle.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
        this.sideBarPanelItem6.HeaderStyle.BorderColor.Color = System.Drawing.Color.FromArgb(0, 45, 150);
        this.sideBarPanelItem6.HeaderStyle.BorderSide = DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
        this.sideBarPanelItem6.HeaderStyle.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
        this.sideBarPanelItem6.HeaderStyle.ForeColor.Color = System.Drawing.SystemColors.ControlText;
        this.sideBarPanelItem6.HeaderStyle.GradientAngle = 90;
        this.sideBarPanelItem6.Name = "sideBarPanelItem6";
        this.sideBarPanelItem6.Text = "Data Manager";
        // 
        // sideBarPanelItem7
        // 
        this.sideBarPanelItem7.BackgroundStyle.BackColor1.Color = System.Drawing.Color.FromArgb(246, 246, 246);
        this.sideBarPanelItem7.BackgroundStyle.BackColor2.Color = System.Drawing.Color.FromArgb(250, 250, 250);
        this.sideBarPanelItem7.BackgroundStyle.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
        this.sideBarPanelItem7.BackgroundStyle.BorderColor.Color = System.Drawing.Color.FromArgb(0, 45, 150);
        this.sideBarPanelItem7.BackgroundStyle.ForeColor.Color = System.Drawing.SystemColors.ControlText;
        this.sideBarPanelItem7.FontBold = true;
        this.sideBarPanelItem7.HeaderHotStyle.BackColor1.Color = System.Drawing.Color.FromArgb(135, 173, 228);
        this.sideBarPanelItem7.HeaderHotStyle.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
        this.sideBarPanelItem7.HeaderHotStyle.ForeColor.Color = System.Drawing.SystemColors.ControlText;
        this.sideBarPanelItem7.HeaderHotStyle.GradientAngle = 90;
        this.sideBarPanelItem7.HeaderSideHotStyle.BackColor1.Color = System.Drawing.Color.FromArgb(135, 173, 228);
        this.sideBarPanelItem7.HeaderSideHotStyle.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
        this.sideBarPanelItem7.HeaderSideHotStyle.GradientAngle = 90;
        this.sideBarPanelItem7.HeaderSideStyle.BackColor1.Color = System.Drawing.Color.FromArgb(223, 237, 254);
        this.sideBarPanelItem7.HeaderSideStyle.BackColor2.Color = System.Drawing.Color.FromArgb(142, 179, 231);
        this.sideBarPanelItem7.HeaderSideStyle.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
        this.sideBarPanelItem7.HeaderSideStyle.BorderColor.Color = System.Drawing.Color.FromArgb(0, 45, 150);
        this.sideBarPanelItem7.HeaderSideStyle.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
        this.sideBarPanelItem7.HeaderSideStyle.GradientAngle = 90;
        this.sideBarPanelItem7.HeaderStyle.BackColor1.Color = System.Drawing.Color.FromArgb(227, 239, 255);
        this.sideBarPanelItem7.HeaderStyle.BackColor2.Color = System.Drawing.Color.FromArgb(135, 173, 228);
        this.sideBarPanelItem7.HeaderStyle.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
        this.sideBarPanelItem7.HeaderStyle.BorderColor.Color = System.Drawing.Color.FromArgb(0, 45, 150);
        this.sideBarPanelItem7.HeaderStyle.BorderSide = DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
        this.sideBarPanelItem7.HeaderStyle.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
        this.sideBarPanelItem7.HeaderStyle.ForeColor.Color = System.Drawing.SystemColors.ControlText;
        this.sideBarPanelItem7.HeaderStyle.GradientAngle = 90;
        this.sideBarPanelItem7.Name = "sideBarPanelItem7";
        this.sideBarPanelItem7.Text = "License Manager";
        // 
        // sideBarPanelItem8
        // 
        this.sideBarPanelItem8.BackgroundStyle.BackColor1.Color = System.Drawing.Color.FromArgb(246, 246, 246);
        this.sideBarPanelItem8.BackgroundStyle.BackColor2.Color = System.Drawing.Color.FromArgb(250, 250, 250);
        this.sideBarPanelItem8.BackgroundStyle.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
        this.sideBarPanelItem8.BackgroundStyle.BorderColor.Color = System.Drawing.Color.FromArgb(0, 45, 150);
        this.sideBarPanelItem8.BackgroundStyle.ForeColor.Color = System.Drawing.SystemColors.ControlText;
        this.sideBarPanelItem8.FontBold = true;
        this.sideBarPanelItem8.HeaderHotStyle.BackColor1.Color = System.Drawing.Color.FromArgb(135, 173, 228);
        this.sideBarPanelItem8.HeaderHotStyle.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
        this.sideBarPanelItem8.HeaderHotStyle.ForeColor.Color = System.Drawing.SystemColors.ControlText;
        this.sideBarPanelItem8.HeaderHotStyle.GradientAngle = 90;
        this.sideBarPanelItem8.HeaderSideHotStyle.BackColor1.Color = System.Drawing.Color.FromArgb(135, 173, 228);
        this.sideBarPanelItem8.HeaderSideHotStyle.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
        this.sideBarPanelItem8.HeaderSideHotStyle.GradientAngle = 90;
        this.sideBarPanelItem8.HeaderSideStyle.BackColor1.Color = System.Drawing.Color.FromArgb(223, 237, 254);
        this.sideBarPanelItem8.HeaderSideStyle.BackColor2.Color = System.Drawing.Color.FromArgb(142, 179, 231);
        this.sideBarPanelItem8.HeaderSideStyle.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
        this.sideBarPanelItem8.HeaderSideStyle.BorderColor.Color = System.Drawing.Color.FromArgb(0, 45, 150);
        this.sideBarPanelItem8.HeaderSideStyle.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
        this.sideBarPanelItem8.HeaderSideStyle.GradientAngle = 90;
        this.sideBarPanelItem8.HeaderStyle.BackColor1.Color = System.Drawing.Color.FromArgb(227, 239, 255);
        this.sideBarPanelItem8.HeaderStyle.BackColor2.Color = System.Drawing.Color.FromArgb(135, 173, 228);
        this.sideBarPanelItem8.HeaderStyle.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
        this.sideBarPanelItem8.HeaderStyle.BorderColor.Color = System.Drawing.Color.FromArgb(0, 45, 150);
        this.sideBarPanelItem8.HeaderStyle.BorderSide = DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
        this.sideBarPanelItem8.HeaderStyle.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
        this.sideBarPanelItem8.HeaderStyle.ForeColor.Color = System.Drawing.SystemColors.ControlText;
        this.sideBarPanelItem8.HeaderStyle.GradientAngle = 90;
        this.sideBarPanelItem8.Name = "sideBarPanelItem8";
        this.sideBarPanelItem8.Text = "Help";
        // 
        // DocSpace
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.splitContainer1);
        this.Name = "DocSpace";
        this.Size = new System.Drawing.Size(721, 511);
        this.splitContainer1.Panel1.ResumeLayout(false);
        this.splitContainer1.Panel2.ResumeLayout(false);
        this.splitContainer1.Panel2.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
        this.splitContainer1.ResumeLayout(false);
        this.panel1.ResumeLayout(false);
        this.panel2.ResumeLayout(false);
        this.panel2.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pictureCollapse)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
        this.panel3.ResumeLayout(false);
        this.ResumeLayout(false);
    }
}
