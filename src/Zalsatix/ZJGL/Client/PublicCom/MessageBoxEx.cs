using System;
using System.Drawing;
using System.Windows.Forms;

namespace Zalsatix.ZJGL.Client.PublicCom
{
    /// <summary>
    /// The framework's message boxes: a small modal dialog whose caption and icon follow the MessageStyle.
    /// </summary>
    public static class MessageBoxEx
    {
        public static DialogResult Show(string text)
        {
            return Show(text, MessageStyle.Information);
        }

        public static DialogResult Show(string text, MessageStyle style)
        {
            return Ask(text, style, MessageBoxButtons.OK);
        }

        public static DialogResult Show(Exception ex)
        {
            return Show(ex, MessageStyle.Error);
        }

        public static DialogResult Show(Exception ex, MessageStyle style)
        {
            string text = ex.Message;
            if (style == MessageStyle.Detail && ex.StackTrace != null)
                text += Environment.NewLine + Environment.NewLine + ex.StackTrace;
            return Ask(text, style, MessageBoxButtons.OK);
        }

        /// <summary>是 / 否 / 取消</summary>
        public static DialogResult ShowQuery(string text)
        {
            return Ask(text, MessageStyle.Ask, MessageBoxButtons.YesNoCancel);
        }

        /// <summary>是 / 否</summary>
        public static DialogResult ShowQuery2(string text)
        {
            return Ask(text, MessageStyle.Ask, MessageBoxButtons.YesNo);
        }

        private static DialogResult Ask(string text, MessageStyle style, MessageBoxButtons buttons)
        {
            using (Form box = new Form())
            {
                box.Name = "MessageBoxEx";
                box.FormBorderStyle = FormBorderStyle.FixedDialog;
                box.StartPosition = FormStartPosition.CenterScreen;
                box.MinimizeBox = box.MaximizeBox = box.ShowInTaskbar = false;
                box.AutoSize = true;
                box.AutoSizeMode = AutoSizeMode.GrowAndShrink;
                box.Padding = new Padding(12);

                Icon icon;
                switch (style)
                {
                    case MessageStyle.Error:
                        box.Text = "错误";
                        icon = SystemIcons.Error;
                        break;
                    case MessageStyle.Warning:
                        box.Text = "警告";
                        icon = SystemIcons.Warning;
                        break;
                    case MessageStyle.Ask:
                        box.Text = "询问";
                        icon = SystemIcons.Question;
                        break;
                    default:
                        box.Text = "提示";
                        icon = SystemIcons.Information;
                        break;
                }
                TableLayoutPanel layout = new TableLayoutPanel();
                layout.AutoSize = true;
                layout.ColumnCount = 2;
                layout.Controls.Add(new PictureBox { Image = icon.ToBitmap(), Size = new Size(36, 36) }, 0, 0);
                layout.Controls.Add(new Label { Name = "Message", Text = text, AutoSize = true, MaximumSize = new Size(520, 0), Margin = new Padding(8) }, 1, 0);
                FlowLayoutPanel buttonRow = new FlowLayoutPanel { AutoSize = true, FlowDirection = FlowDirection.RightToLeft, Dock = DockStyle.Fill };
                layout.Controls.Add(buttonRow, 0, 1);
                layout.SetColumnSpan(buttonRow, 2);
                box.Controls.Add(layout);

                if (buttons == MessageBoxButtons.OK)
                    box.AcceptButton = box.CancelButton = AddButton(box, buttonRow, "确定", DialogResult.OK);
                else
                {
                    if (buttons == MessageBoxButtons.YesNoCancel)
                        box.CancelButton = AddButton(box, buttonRow, "取消", DialogResult.Cancel);
                    Button no = AddButton(box, buttonRow, "否", DialogResult.No);
                    if (box.CancelButton == null)
                        box.CancelButton = no;
                    box.AcceptButton = AddButton(box, buttonRow, "是", DialogResult.Yes);
                }
                ((Button)box.AcceptButton).TabIndex = 0;
                box.ShowDialog();
                return box.DialogResult;
            }
        }

        private static Button AddButton(Form box, FlowLayoutPanel row, string caption, DialogResult result)
        {
            Button button = new Button { Text = caption, DialogResult = result, Name = result.ToString() };
            row.Controls.Add(button);
            return button;
        }
    }
}
