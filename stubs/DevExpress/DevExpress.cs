// Stand-in for DevExpress WinForms, which no package registry here serves. Each class is a thin
// subclass of the Windows Forms control that does the same job, with only the members that
// Converter calls.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DevExpress.LookAndFeel { }
namespace DevExpress.Skins { }
namespace DevExpress.XtraBars.Navigation { }
namespace DevExpress.XtraEditors.Repository { }

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form { }

    public class AppearanceObject
    {
        private readonly Control owner;
        private Color backColor2;

        public AppearanceObject(Control owner)
        {
            this.owner = owner;
        }

        public Color BackColor
        {
            get { return owner.BackColor; }
            set { owner.BackColor = value; }
        }

        public Color BackColor2
        {
            get { return backColor2; }
            set { backColor2 = value; owner.Invalidate(); }
        }
    }

    public class SimpleButton : Button
    {
        public SimpleButton()
        {
            Appearance = new AppearanceObject(this);
        }

        public AppearanceObject Appearance { get; private set; }

        // With a second colour set, the button is filled from BackColor down to BackColor2.
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Appearance.BackColor2.IsEmpty)
                return;
            using (var brush = new LinearGradientBrush(ClientRectangle, BackColor, Appearance.BackColor2, 90f))
                e.Graphics.FillRectangle(brush, ClientRectangle);
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, ForeColor);
        }
    }

    public class CheckEdit : CheckBox { }

    public class TextEdit : TextBox
    {
        public object EditValue
        {
            get { return Text; }
            // The getter always returns Text as a string, so a number set here reads back as text.
            // DevExpress's TextEdit returns the value as it was set.
            set { Text = value == null ? "" : value.ToString(); }
        }
    }

    public class LabelControl : Label { }

    public class PanelControl : Panel { }

    public class GroupControl : GroupBox { }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ConditionOperator { IsNotBlank }

    public class ConditionValidationRule
    {
        public ConditionOperator ConditionOperator { get; set; }
    }

    public class DXValidationProvider : Component
    {
        private readonly Dictionary<Control, ConditionValidationRule> rules = new Dictionary<Control, ConditionValidationRule>();

        public DXValidationProvider(IContainer container)
        {
            container.Add(this);
        }

        public void SetValidationRule(Control control, ConditionValidationRule rule)
        {
            rules[control] = rule;
        }

        public bool Validate()
        {
            // Only IsNotBlank rules are checked, against each control's Text, and the loop stops
            // at the first blank control without marking it. DevExpress's provider validates every
            // control and shows an error icon beside each one that fails.
            foreach (KeyValuePair<Control, ConditionValidationRule> rule in rules)
            {
                if (rule.Value.ConditionOperator == ConditionOperator.IsNotBlank && string.IsNullOrWhiteSpace(rule.Key.Text))
                    return false;
            }
            return true;
        }
    }
}

namespace DevExpress.XtraTab
{
    public class XtraTabControl : TabControl
    {
        public XtraTabPage SelectedTabPage
        {
            get { return (XtraTabPage)SelectedTab; }
            set { SelectedTab = value; }
        }
    }

    public class XtraTabPage : TabPage { }
}

namespace DevExpress.XtraBars
{
    public class BarManager : Component
    {
        public BarManager(IContainer container)
        {
            container.Add(this);
        }
    }

    public class BarDockControl : Control
    {
        public BarManager Manager { get; set; }
    }

    public class PopupControlContainer : Panel
    {
        private Form host;

        public BarManager Manager { get; set; }

        // Shows the container in a borderless window at the given point of the screen; the
        // window hides again when it loses the focus.
        public void ShowPopup(Point screenPoint)
        {
            if (host == null)
            {
                host = new Form { FormBorderStyle = FormBorderStyle.None, ShowInTaskbar = false, StartPosition = FormStartPosition.Manual, ClientSize = Size, Owner = FindForm() };
                Location = Point.Empty;
                host.Controls.Add(this);
                host.Deactivate += delegate { host.Hide(); };
            }
            Visible = true;
            host.Location = screenPoint;
            host.Show();
        }
    }
}
