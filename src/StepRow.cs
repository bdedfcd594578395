/*
 * Shows one step of a progress list as a fixed-size row of three labels: a status mark, the step
 * name and a right-aligned status text. Callers move the row between pending, active and done, and
 * each of those calls sets the mark, the colors and the status text together. Only an active row
 * can be switched to the error look.
 */
using System.Drawing;
using System.Windows.Forms;

namespace TelaSala
{
    internal sealed class StepRow : Panel
    {
        private static readonly Color Ink = Color.FromArgb(246, 239, 232);
        private static readonly Color Muted = Color.FromArgb(168, 146, 126);
        private static readonly Color Orange = Color.FromArgb(255, 176, 86);
        private static readonly Color Danger = Color.FromArgb(255, 128, 104);

        private readonly Label _mark;
        private readonly Label _name;
        private readonly Label _state;
        /// <summary>
        /// True only between SetActive and the next SetPending or SetDone; SetErrorIfActive checks
        /// it.
        /// </summary>
        private bool _active;

        public StepRow(string name)
        {
            // The label bounds below fit this 368-pixel width: the mark spans 0–28, the name
            // 30–210 and the status 210–360.
            Size = new Size(368, 32);
            BackColor = Color.FromArgb(32, 20, 12);

            _mark = new Label();
            _mark.Bounds = new Rectangle(0, 4, 28, 24);
            _mark.Font = new Font("Segoe UI", 12f, FontStyle.Bold);
            // Each label copies the panel color once, here, so a later change to BackColor does
            // not reach the labels.
            _mark.BackColor = BackColor;
            _name = new Label();
            _name.Text = name;
            _name.Bounds = new Rectangle(30, 6, 180, 22);
            _name.Font = new Font("Segoe UI", 11f, FontStyle.Bold);
            _name.ForeColor = Ink;
            _name.BackColor = BackColor;
            _state = new Label();
            _state.Bounds = new Rectangle(210, 8, 150, 20);
            _state.TextAlign = ContentAlignment.MiddleRight;
            _state.Font = new Font("Segoe UI", 9f);
            _state.ForeColor = Muted;
            _state.BackColor = BackColor;
            Controls.Add(_mark);
            Controls.Add(_name);
            Controls.Add(_state);
        }

        public void SetPending()
        {
            _active = false;
            _mark.Text = "○";
            _mark.ForeColor = Muted;
            _name.ForeColor = Muted;
            _state.Text = "aguardando";
            _state.ForeColor = Muted;
        }

        public void SetActive(string state)
        {
            _active = true;
            _mark.Text = "●";
            _mark.ForeColor = Orange;
            _name.ForeColor = Ink;
            _state.Text = state;
            _state.ForeColor = Orange;
        }

        public void SetDone(string state)
        {
            _active = false;
            _mark.Text = "✓";
            _mark.ForeColor = Orange;
            _name.ForeColor = Ink;
            _state.Text = state;
            _state.ForeColor = Muted;
        }

        /// <summary>
        /// Returns without change unless the row is active; the name keeps the Ink color that
        /// SetActive gave it.
        /// </summary>
        public void SetErrorIfActive()
        {
            if (!_active) return;
            _mark.Text = "!";
            _mark.ForeColor = Danger;
            _state.Text = "falhou";
            _state.ForeColor = Danger;
        }
    }
}
