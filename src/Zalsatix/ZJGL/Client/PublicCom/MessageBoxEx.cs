/*
 * Shows the framework's message boxes as a hand-built modal form whose caption and icon come from
 * the MessageStyle. Every public overload funnels into Ask. Ask sizes the text, lays out
 * right-aligned buttons beneath it, maps each button to a DialogResult and returns whatever the
 * dialog closed with. The form is disposed only after its result has been read.
 */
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
            // Plain text defaults to Information, which falls to the default 提示 caption.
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
            // Only Detail adds the stack trace, after a blank line. Detail has no case of its own
            // in Ask, so it shows as 提示 with the information icon.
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

                Icon icon;
                switch (style)
                {
                    case MessageStyle.Error:
                    case MessageStyle.Fail:
                    case MessageStyle.Exception:
                    case MessageStyle.Hand:
                        box.Text = "错误";
                        icon = SystemIcons.Error;
                        break;
                    case MessageStyle.Warning:
                    case MessageStyle.Warn:
                    case MessageStyle.Delay:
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
                box.Controls.Add(new PictureBox { Image = icon.ToBitmap(), Bounds = new Rectangle(12, 12, 36, 36) });
                // Text wraps at 480 pixels, and the label is sized to the measured block plus a
                // small margin.
                Size textSize = TextRenderer.MeasureText(text, box.Font, new Size(480, 0), TextFormatFlags.WordBreak);
                box.Controls.Add(new Label { Name = "Message", Text = text, Bounds = new Rectangle(60, 16, textSize.Width + 8, textSize.Height + 4) });

                string[] captions = buttons == MessageBoxButtons.OK ? new[] { "确定" }
                    : buttons == MessageBoxButtons.YesNo ? new[] { "是", "否" } : new[] { "是", "否", "取消" };
                DialogResult[] results = { DialogResult.Yes, DialogResult.No, DialogResult.Cancel };
                // Buttons sit at least 56 pixels down and 28 below the text. The width fits both
                // the text and the buttons: three buttons with 200-pixel text give max(280, 264) =
                // 280.
                int top = Math.Max(56, textSize.Height + 28), width = Math.Max(textSize.Width + 80, captions.Length * 84 + 12);
                for (int i = 0; i < captions.Length; i++)
                {
                    // With a single button the result is OK, not the Yes that results would give.
                    DialogResult result = buttons == MessageBoxButtons.OK ? DialogResult.OK : results[i];
                    // Buttons are right-aligned 84 pixels apart, so in the 280 example they start
                    // at 28, 112 and 196. Each button is named after its result, such as Yes or
                    // OK.
                    Button button = new Button { Text = captions[i], DialogResult = result, Name = result.ToString(), TabIndex = i,
                        Bounds = new Rectangle(width - (captions.Length - i) * 84, top, 75, 25) };
                    box.Controls.Add(button);
                    // Enter presses the first button, which is 确定 or 是.
                    if (i == 0)
                        box.AcceptButton = button;
                    // Esc presses 确定, or 否 in the two-button query, or 取消 in the three-button one.
                    // The 否 of the three-button query is never the cancel button.
                    if (result == DialogResult.OK || result == DialogResult.Cancel || (result == DialogResult.No && buttons == MessageBoxButtons.YesNo))
                        box.CancelButton = button;
                }
                box.ClientSize = new Size(width, top + 37);
                box.ShowDialog();
                // Closing with the title-bar button instead returns Cancel, as it does for any
                // WinForms dialog.
                return box.DialogResult;
            }
        }
    }
}
