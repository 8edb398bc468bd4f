using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using JalviVan.Attributes;
using JalviVan.Tools;

namespace JalviVan.Controls
{
    /// <summary>
    /// The drawing tool strip. It holds one button per tool class that carries ToolAtribute, in
    /// the attribute's Order, followed by the items the designer adds. Clicking a tool button
    /// makes its tool the SelectedTool before ItemClicked is raised, so an ItemClicked handler
    /// can hand it to the drawing areas.
    /// </summary>
    public class ToolBox : ToolStrip
    {
        private Tool selectedTool;
        private List<ToolStripButton> toolButtons = new List<ToolStripButton>();

        public ToolBox(IContainer container)
        {
            container.Add(this);
            LoadTools();
        }

        public Tool SelectedTool
        {
            get { return selectedTool; }
            set
            {
                selectedTool = value;
                foreach (ToolStripButton button in toolButtons)
                    button.Checked = value != null && button.Tag == value;
            }
        }

        /// <summary>
        /// Each button keeps its tool instance in Tag. The image is the manifest resource named by
        /// the attribute under the "JalviVan." prefix; a missing one leaves the button without an
        /// image.
        /// </summary>
        private void LoadTools()
        {
            Assembly assembly = typeof(ToolBox).Assembly;
            List<KeyValuePair<ToolAtribute, Type>> tools = new List<KeyValuePair<ToolAtribute, Type>>();
            foreach (Type type in assembly.GetTypes())
            {
                if (type.IsAbstract || !typeof(Tool).IsAssignableFrom(type))
                    continue;
                ToolAtribute atribute = (ToolAtribute)Attribute.GetCustomAttribute(type, typeof(ToolAtribute), false);
                if (atribute != null)
                    tools.Add(new KeyValuePair<ToolAtribute, Type>(atribute, type));
            }
            tools.Sort((a, b) => a.Key.Order.CompareTo(b.Key.Order));

            foreach (KeyValuePair<ToolAtribute, Type> tool in tools)
            {
                ToolStripButton button = new ToolStripButton();
                button.DisplayStyle = ToolStripItemDisplayStyle.Image;
                button.ImageTransparentColor = Color.Magenta;
                button.Name = "tool" + tool.Value.Name;
                button.Text = tool.Key.Name;
                button.ToolTipText = tool.Key.Name;
                button.Tag = Activator.CreateInstance(tool.Value, true);
                Stream stm = assembly.GetManifestResourceStream("JalviVan." + tool.Key.Image);
                if (stm != null)
                    button.Image = Image.FromStream(stm);
                toolButtons.Add(button);
                this.Items.Add(button);
            }
        }

        protected override void OnItemClicked(ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem is ToolStripButton && toolButtons.Contains((ToolStripButton)e.ClickedItem))
                this.SelectedTool = (Tool)e.ClickedItem.Tag;
            base.OnItemClicked(e);
        }
    }
}
