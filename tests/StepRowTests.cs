/*
 * Checks how a StepRow shows each state by reading its first three child controls: the mark, the
 * name and the state text. The tests move rows through pending, active, done and error, and
 * compare texts and fore colours against fixed palette values.
 */
using System.Drawing;
using Xunit;

namespace TelaSala
{
    public class StepRowTests
    {
        private static readonly Color Ink = Color.FromArgb(246, 239, 232);
        private static readonly Color Muted = Color.FromArgb(168, 146, 126);
        private static readonly Color Orange = Color.FromArgb(255, 176, 86);
        private static readonly Color Danger = Color.FromArgb(255, 128, 104);

        /// <summary>
        /// Child controls 0, 1 and 2 are the mark, the name and the state text. The name's text is
        /// checked apart, since only its colour varies here.
        /// </summary>
        private static void AssertShows(StepRow row, string mark, Color markColor, Color nameColor, string state, Color stateColor)
        {
            Assert.Equal(mark, row.Controls[0].Text);
            Assert.Equal(markColor, row.Controls[0].ForeColor);
            Assert.Equal(nameColor, row.Controls[1].ForeColor);
            Assert.Equal(state, row.Controls[2].Text);
            Assert.Equal(stateColor, row.Controls[2].ForeColor);
        }

        [Fact]
        public void MovesThroughItsStates()
        {
            var row = new StepRow("Copiar");
            row.SetPending();
            Assert.Equal("Copiar", row.Controls[1].Text);
            AssertShows(row, "○", Muted, Muted, "aguardando", Muted);
            row.SetActive("copiando");
            AssertShows(row, "●", Orange, Ink, "copiando", Orange);
            row.SetDone("copiado");
            AssertShows(row, "✓", Orange, Ink, "copiado", Muted);
        }

        [Fact]
        public void FailsOnlyTheActiveRow()
        {
            var row = new StepRow("Copiar");
            row.SetActive("copiando");
            row.SetPending();
            // The error is ignored because SetPending already took the row out of the active
            // state.
            row.SetErrorIfActive();
            AssertShows(row, "○", Muted, Muted, "aguardando", Muted);
            row.SetActive("copiando");
            row.SetDone("copiado");
            row.SetErrorIfActive();
            AssertShows(row, "✓", Orange, Ink, "copiado", Muted);
            row.SetActive("copiando");
            // Only a row that is still active takes the error, with a danger mark and state text.
            row.SetErrorIfActive();
            AssertShows(row, "!", Danger, Ink, "falhou", Danger);
        }
    }
}
