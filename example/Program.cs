/*
 * Builds a window that stacks three StepRow controls, showing one done, one active and one
 * pending.
 */
using System.Drawing;
using System.Windows.Forms;

namespace TelaSala
{
    internal static class Program
    {
        [System.STAThread]
        private static void Main()
        {
            var rows = new[] { new StepRow("Baixar"), new StepRow("Instalar"), new StepRow("Configurar") };
            var form = new Form { Text = "TelaSala", ClientSize = new Size(rows[0].Width, rows.Length * rows[0].Height) };
            rows[0].SetDone("concluído");
            rows[1].SetActive("instalando…");
            rows[2].SetPending();
            for (int i = 0; i < rows.Length; i++)
            {
                // Rows stack without gaps, so row 2 starts at twice a row's height.
                rows[i].Top = i * rows[i].Height;
                form.Controls.Add(rows[i]);
            }
            Application.Run(form);
        }
    }
}
