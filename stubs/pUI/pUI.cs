// Stand-in for the pUI control library (pUI.dll): plain WinForms controls that carry the
// members PMSendLine's forms set or call; the styling properties are kept, not drawn.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace pUI
{
    public class pButton : Button
    {
        public Color BackgroundColor { get { return BackColor; } set { BackColor = value; } }
        public Color TextColor { get { return ForeColor; } set { ForeColor = value; } }
        public Color BorderColor { get; set; }
        public int BorderRadius { get; set; }
        public int BorderSize { get; set; }
    }

    public class pTextBox : TextBox
    {
        public event EventHandler _TextChanged;

        public pTextBox()
        {
            TextChanged += (s, e) => _TextChanged?.Invoke(this, e);
        }

        public string Texts { get { return Text; } set { Text = value; } }
        public new bool PasswordChar { get { return UseSystemPasswordChar; } set { UseSystemPasswordChar = value; } }
        public Color BorderColor { get; set; }
        public Color BorderFocusColor { get; set; }
        public int BorderRadius { get; set; }
        public int BorderSize { get; set; }
        public Color PlaceholderColor { get; set; }
        public string PlaceholderText { get; set; }
        public bool UnderlinedStyle { get; set; }
    }

    public class pToggleButton : CheckBox
    {
        public Color OnBackColor { get; set; }
        public Color OnToggleColor { get; set; }
        public Color OffBackColor { get; set; }
        public Color OffToggleColor { get; set; }
        public bool SolidStyle { get; set; }
    }

    public class pPictureBox : PictureBox
    {
        public int BorderSize { get; set; }
        public Color BorderColor { get; set; }
        public Color BorderColor2 { get; set; }
        public DashStyle BorderLineStyle { get; set; }
        public DashCap BorderCapStyle { get; set; }
        public float GradientAngle { get; set; }
    }

    public static class pMessageBox
    {
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons)
        {
            return MessageBox.Show(text, caption, buttons);
        }
    }
}
