// Stands in for SerialBox (a serial-key entry control): five boxes of five characters with '-'
// between them. Text gives the key with the '-' separators ("" while every box is empty); typing on
// past a full box goes on in the next one, and a pasted key is spread over the boxes.
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace SerialBox
{
    public class SerialBox : UserControl
    {
        private const int Groups = 5;
        private const int GroupLength = 5;

        private readonly TextBox[] boxes = new TextBox[Groups];
        private readonly Label[] dashes = new Label[Groups - 1];
        private bool spreading;
        private bool capitalLettersOnly;

        public SerialBox()
        {
            for (int i = 0; i < Groups; i++)
            {
                TextBox box = new TextBox();
                box.TextAlign = HorizontalAlignment.Center;
                box.TabIndex = i;
                box.TextChanged += Box_TextChanged;
                box.KeyDown += Box_KeyDown;
                boxes[i] = box;
                if (i < Groups - 1)
                {
                    Label dash = new Label();
                    dash.Text = "-";
                    dash.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                    dashes[i] = dash;
                }
            }
            Controls.AddRange(boxes);
            Controls.AddRange(dashes);
        }

        /// <summary>Typed letters are turned into capitals.</summary>
        public bool CaptleLettersOnly
        {
            get { return capitalLettersOnly; }
            set
            {
                capitalLettersOnly = value;
                foreach (TextBox box in boxes)
                    box.CharacterCasing = value ? CharacterCasing.Upper : CharacterCasing.Normal;
            }
        }

        public override string Text
        {
            get
            {
                bool empty = true;
                foreach (TextBox box in boxes)
                    empty &= box.Text.Length == 0;
                if (empty)
                    return "";
                var parts = new List<string>();
                foreach (TextBox box in boxes)
                    parts.Add(box.Text);
                return string.Join("-", parts.ToArray());
            }
            set
            {
                foreach (TextBox box in boxes)
                    box.Text = "";
                Spread(0, value ?? "");
            }
        }

        /// <summary>Fills the boxes from the given one on; '-' starts the next box.</summary>
        private void Spread(int from, string key)
        {
            spreading = true;
            try
            {
                int i = from;
                var part = new StringBuilder();
                foreach (char c in key)
                {
                    if (c == '-' || part.Length == GroupLength)
                    {
                        if (i < Groups)
                            boxes[i].Text = part.ToString();
                        i++;
                        part.Length = 0;
                        if (c == '-')
                            continue;
                    }
                    if (!char.IsWhiteSpace(c))
                        part.Append(c);
                }
                if (i < Groups)
                {
                    boxes[i].Text = part.ToString();
                    boxes[i].SelectionStart = boxes[i].Text.Length;
                    if (part.Length == GroupLength && i < Groups - 1)
                        boxes[i + 1].Focus();
                    else
                        boxes[i].Focus();
                }
            }
            finally
            {
                spreading = false;
            }
        }

        private void Box_TextChanged(object sender, EventArgs e)
        {
            if (spreading)
                return;
            TextBox box = (TextBox)sender;
            int index = Array.IndexOf(boxes, box);
            if (box.Text.Length >= GroupLength || box.Text.IndexOf('-') >= 0)
                Spread(index, box.Text);
            OnTextChanged(EventArgs.Empty);
        }

        private void Box_KeyDown(object sender, KeyEventArgs e)
        {
            TextBox box = (TextBox)sender;
            int index = Array.IndexOf(boxes, box);
            if (e.KeyCode == Keys.Back && box.SelectionStart == 0 && box.SelectionLength == 0 && index > 0)
            {
                boxes[index - 1].Focus();
                boxes[index - 1].SelectionStart = boxes[index - 1].Text.Length;
            }
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            PerformLayout();
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int dash = 10;
            int width = Math.Max(10, (ClientSize.Width - dash * (Groups - 1)) / Groups);
            int x = 0;
            for (int i = 0; i < Groups; i++)
            {
                boxes[i].SetBounds(x, 0, width, ClientSize.Height);
                x += width;
                if (i < Groups - 1)
                {
                    dashes[i].SetBounds(x, 0, dash, ClientSize.Height);
                    x += dash;
                }
            }
        }
    }
}
