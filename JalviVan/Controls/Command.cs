/*
 * Ties a group of menu or toolbar items to one method that is called by reflection on a host
 * object. The constructor hooks each item's Click event to a shared handler and can start the
 * items disabled. A click invokes the method with no arguments and shows any exception message in
 * a message box. Enable and Disable switch every item in the current list at once.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace JalviVan.Controls
{
    public class Command
    {
        private List<ToolStripItem> _items = new List<ToolStripItem>();
        private string _name;
        private object _host;
        private MethodInfo _method;

        public Command(
            string name,
            object host,
            MethodInfo method,
            bool enabledDefault,
            params ToolStripItem[] items
        )
        {
            Name = name;
            Host = host;
            Method = method;
            if (items != null)
            {
                foreach (ToolStripItem i in items)
                {
                    // Only items passed here get the click handler; items added to Items later do
                    // not.
                    i.Click += new EventHandler(i_Click);
                    Items.Add(i);
                }
            }
            // This runs after the loop so that every supplied item starts disabled.
            if (!enabledDefault)
                Disable();
        }

        void i_Click(object sender, EventArgs e)
        {
            try
            {
                // The null argument array means the method must take no parameters.
                Method.Invoke(Host, null);
            }
            catch (TargetInvocationException te)
            {
                // Reflection wraps the invoked method's own exception, so the inner message is
                // shown instead.
                MessageBox.Show(te.InnerException.Message);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public object Host
        {
            get { return _host; }
            set { _host = value; }
        }

        public MethodInfo Method
        {
            get { return _method; }
            set { _method = value; }
        }

        public List<ToolStripItem> Items
        {
            get { return _items; }
            set { _items = value; }
        }

        public void Enable()
        {
            foreach (ToolStripItem i in Items)
                i.Enabled = true;
        }

        public void Disable()
        {
            foreach (ToolStripItem i in Items)
                i.Enabled = false;
        }
    }
}
